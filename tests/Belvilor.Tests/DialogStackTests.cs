/*
 * xUnit checks of the dialog stack and the hints, driven through the Host helper. Touching
 * building buttons opens popups over the settlement view, and closing or escaping the top popup
 * hands focus back to the one below. The manager reports travel-blocking and event dialogs, and
 * popup z values follow opening order. Inactive or disabled buttons ignore touches. Hint areas
 * show the hint body at the touch point, mirrored by quadrant. Every test boots a new game first.
 */
using UnityEngine;
using Xunit;

public class DialogStackTests
{
	[Fact]
	public void ClosingTopPopupGivesFocusBackToThePopupBelow()
	{
		Belvilor game = Game.Boot();
		DialogsManager manager = game.dialogsManager;
		Host.Touch(game.settlementDialog.GetBuildingButton(BuildingType.Market));
		Host.Touch(game.settlementDialog.GetBuildingButton(BuildingType.MagicShop));
		MarketPopupDialog market = game.GetMarketPopupDialog;
		// Three dialogs are open: the settlement view and the two popups. Only the top one, the
		// magic shop, has focus.
		Assert.Equal(3, manager.GetDialogsNo());
		Assert.False(market.HasFocus);

		Host.Touch(game.GetMagicShopPopupDialog.buttonCancel);

		Assert.False(game.GetMagicShopPopupDialog.IsVisible());
		Assert.True(market.HasFocus);
		Assert.Equal(2, manager.GetDialogsNo());
	}

	[Fact]
	public void ListedDialogsLetTravelAndEventPopupsAreTold()
	{
		Belvilor game = Game.Boot();
		DialogsManager manager = game.dialogsManager;
		// The settlement view is not on the list, so it blocks travel while shown.
		Assert.True(manager.TravelBlockingDialogVisible());
		game.settlementDialog.Hide();
		// With the settlement view hidden, only the workshop popup is showing.
		game.GetWorkshopPopupDialog.Activate();
		Assert.False(manager.TravelBlockingDialogVisible());
		Assert.False(manager.EventDialogVisible());

		game.GetStoryEventPopupDialog.Activate();

		Assert.True(manager.TravelBlockingDialogVisible());
		Assert.True(manager.EventDialogVisible());
	}

	[Fact]
	public void PopupZIsReadInTheOrderOfOpening()
	{
		Belvilor game = Game.Boot();
		game.GetMarketPopupDialog.transform.position = new Vector3(0, 0, -3);
		game.GetTavernPopupDialog.transform.position = new Vector3(0, 0, -7);
		game.GetMarketPopupDialog.Activate();
		game.GetTavernPopupDialog.Activate();

		// GetPopupZ counts open popups from 1 in the order they opened, reading the z each one had
		// when it opened.
		Assert.Equal(-3f, game.dialogsManager.GetPopupZ(1));
		Assert.Equal(-7f, game.dialogsManager.GetPopupZ(2));
	}

	/// <summary>
	/// Each case breaks one condition: an inactive but enabled button, then an active but disabled
	/// one.
	/// </summary>
	[Theory]
	[InlineData(false, true)]
	[InlineData(true, false)]
	public void InactiveOrDisabledButtonIgnoresTouch(bool active, bool enabled)
	{
		Belvilor game = Game.Boot();
		Button button = game.settlementDialog.GetBuildingButton(BuildingType.Market);
		if (!active)
		{
			button.Deactivate();
		}
		button.SetEnable(enabled);

		Host.Touch(button);

		Assert.False(game.GetMarketPopupDialog.IsVisible());
	}

	/// <summary>
	/// With escape allowed, the magic shop closes and leaves two dialogs, the settlement view and
	/// the market; otherwise all three stay. The market stays visible either way.
	/// </summary>
	[Theory]
	[InlineData(true, 2)]
	[InlineData(false, 3)]
	public void EscapeClosesOnlyTheTopPopupWhenItAllowsIt(bool escape, int dialogsLeft)
	{
		Belvilor game = Game.Boot();
		// The magic shop updates before the market, so the market sees the same key release.
		Host.Touch(game.settlementDialog.GetBuildingButton(BuildingType.Market));
		Host.Touch(game.settlementDialog.GetBuildingButton(BuildingType.MagicShop));
		game.GetMagicShopPopupDialog.Escape = escape;

		Host.ReleaseKey(KeyCode.Escape);
		// The popups see the released key only during a frame, so one frame must run.
		Host.RunFrame();

		Assert.Equal(!escape, game.GetMagicShopPopupDialog.IsVisible());
		Assert.True(game.GetMarketPopupDialog.IsVisible());
		Assert.Equal(dialogsLeft, game.dialogsManager.GetDialogsNo());
	}

	/// <summary>
	/// With auto-align on, the expected scale x is the sign of x times flipHorizontal, and the
	/// expected scale y is the negative sign of y. For example, (-3, -2) with flipHorizontal -1
	/// gives (1, 1). With auto-align off, the scale stays (1, 1).
	/// </summary>
	[Theory]
	[InlineData(3f, 2f, true, 1f, 1f, -1f)]
	[InlineData(3f, -2f, true, 1f, 1f, 1f)]
	[InlineData(-3f, 2f, true, 1f, -1f, -1f)]
	[InlineData(-3f, -2f, true, 1f, -1f, 1f)]
	[InlineData(-3f, -2f, true, -1f, 1f, 1f)]
	[InlineData(-3f, -2f, false, 1f, 1f, 1f)]
	public void TouchedHintAreaShowsItsHintFlippedByQuadrant(float x, float y, bool autoAlign, float flipHorizontal, float scaleX, float scaleY)
	{
		Belvilor game = Game.Boot();
		HintBody hintBody = game.hintBody;
		hintBody.allowAutoAlign = autoAlign;
		hintBody.flipHorizontal = flipHorizontal;
		HintArea area = NewHintArea(x, y);

		Host.Touch(area);

		Assert.True(hintBody.IsVisible);
		Assert.Equal(PL.HINT_QUESTS, hintBody.messageText.Text);
		Assert.Equal(new Vector3(scaleX, scaleY, 1f), hintBody.body.transform.localScale);
		// The body sits at the touch point, at the GUI camera's z plus 5.
		Assert.Equal(new Vector3(x, y, game.dialogsManager.GuiCamera.transform.position.z + 5), hintBody.body.transform.position);
	}

	[Fact]
	public void HintCloserHidesTheHint()
	{
		Belvilor game = Game.Boot();
		Host.Touch(NewHintArea(1f, 1f));
		Assert.True(game.hintBody.IsVisible);

		Host.Touch(game.hintBody.buttonCloser);

		Assert.False(game.hintBody.IsVisible);
		// Hiding also deactivates the body object itself, not only the IsVisible flag.
		Assert.False(game.hintBody.body.activeSelf);
	}

	[Fact]
	public void HintWhoseNamedCameraIsMissingAlignsByTheGameCamera()
	{
		// With no cam2D and a camera name that finds nothing, the hint still aligns as in the (3,
		// 2) case, giving a scale of (1, -1, 1).
		Belvilor game = Game.Boot();
		game.hintBody.cam2D = null;
		game.hintBody.cameraName = "NoSuchCamera";

		Host.Touch(NewHintArea(3f, 2f));

		Assert.True(game.hintBody.IsVisible);
		Assert.Equal(new Vector3(1f, -1f, 1f), game.hintBody.body.transform.localScale);
	}

	/// <summary>
	/// Puts a BoxCollider and a HintArea on one object at (x, y). The area's hint is HINT_QUESTS,
	/// whose text the quadrant test expects.
	/// </summary>
	private static HintArea NewHintArea(float x, float y)
	{
		GameObject go = new GameObject("HintArea");
		go.transform.position = new Vector3(x, y, 0f);
		go.AddComponent<BoxCollider>();
		HintArea area = go.AddComponent<HintArea>();
		area.hint = ButtonBase.Hint.HINT_QUESTS;
		return area;
	}
}
