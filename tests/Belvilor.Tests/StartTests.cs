/*
 * Checks the state right after Game.Boot: the singleton, the player's starting place, and the
 * first tutorial quest and step. It also checks the accept button ID of every popup type, and that
 * among the dialogs two levels below the game object only the settlement dialog is active. It then
 * opens the magic shop from the settlement and expects it to be the last dialog held by the
 * dialogs manager.
 */
using System;
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void BootStartsNewGameWithEveryPopupAndOpensBuildingFromSettlement()
	{
		Belvilor game = Game.Boot();

		Assert.Same(game, Belvilor.Instance);
		Assert.Equal(PlaceId.Ovoros, Game.Player.CurrentPlaceId);
		Assert.False(game.IsTutorialFinished());
		Assert.Equal(TutorialQuestType.SellRing, game.CurrentTutorialQuestType);
		Assert.Equal(0, game.CurrentTutorialQuestStep);
		foreach (PopupType type in Enum.GetValues(typeof(PopupType)))
		{
			Assert.Equal(PopupDialog.ACCEPT_BUTTON_ID, game.GetPopup(type).buttonAccept.Id);
		}
		for (int i = 0; i < game.transform.childCount; i++)
		{
			Transform parent = game.transform.GetChild(i);
			for (int j = 0; j < parent.childCount; j++)
			{
				Dialog dialog = parent.GetChild(j).GetComponent<Dialog>();
				// Children without a Dialog are skipped, and the child's name serves as the
				// failure message.
				Assert.True(dialog == null || dialog.gameObject.activeSelf == (dialog == game.settlementDialog), parent.GetChild(j).name);
			}
		}

		Host.Touch(game.settlementDialog.GetBuildingButton(BuildingType.MagicShop));

		MagicShopPopupDialog shop = game.GetMagicShopPopupDialog;
		Assert.True(shop.IsVisible());
		DialogsManager manager = game.dialogsManager;
		// The newest dialog sits at the last index, GetDialogsNo() - 1.
		Assert.Same(shop, manager.GetDialog(manager.GetDialogsNo() - 1));
	}
}
