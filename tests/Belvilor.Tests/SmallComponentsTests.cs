/*
 * Exercises small standalone components, each built from the Resources prefab named after its
 * type. The tests cover ObjectPlacement interpolation, SnapToEdge against the main camera,
 * TriggerEvent forwarding, and the market's history tabs acting as a single-choice group. They
 * also cover EventBanner activation and the debug day-of-year slider moving a seasonal place in
 * and out of existence. Most tests boot the game first.
 */
using UnityEngine;
using Xunit;

public class SmallComponentsTests
{
	private static T Build<T>() where T : Component
	{
		// The prefab's name must equal the name of the component type.
		return ((GameObject)Object.Instantiate(Resources.Load(typeof(T).Name))).GetComponent<T>();
	}

	[Theory]
	[InlineData(PlacementValue.LocalScale, 1.25f, 1.25f, 1.25f)]
	[InlineData(PlacementValue.LocalPositionY, 3f, 1.25f, 3f)]
	public void ApplyPlacesTargetHalfwayBetweenMinAndMax(PlacementValue value, float x, float y, float z)
	{
		Game.Boot();
		ObjectPlacement placement = Build<ObjectPlacement>();
		placement.target.localScale = new Vector3(3f, 3f, 3f);
		placement.target.localPosition = new Vector3(3f, 3f, 3f);
		placement.value = value;
		placement.min = 0.5f;
		placement.max = 2f;

		// Halfway is 0.5 + 0.5 * (2 - 0.5) = 1.25. LocalScale sets all three axes, while
		// LocalPositionY sets only y and leaves x and z at 3.
		placement.Apply(0.5f);

		Vector3 placed = value == PlacementValue.LocalScale ? placement.target.localScale : placement.target.localPosition;
		Assert.Equal(new Vector3(x, y, z), placed);
	}

	// The view is 30 high; at 16:9 and wider it is 53.333 wide, at 4:3 40. Up is the edge above the middle.
	[Theory]
	[InlineData(Direction.Left, 1280, 720, -25.667f, 7f)]
	[InlineData(Direction.Right, 1024, 768, 19f, 7f)]
	[InlineData(Direction.Right, 2560, 1080, 25.667f, 7f)]
	[InlineData(Direction.Up, 1280, 720, 6f, 13f)]
	[InlineData(Direction.Down, 1280, 720, 6f, -13f)]
	public void SnapsToScreenEdgeOfMainCamera(Direction edge, int width, int height, float x, float y)
	{
		Game.Boot();
		Screen.SetResolution(width, height, true);
		SnapToEdge snap = Build<SnapToEdge>();
		snap.transform.localPosition = new Vector3(5f, 5f, 0f);
		snap.screenEdge = edge;
		// The offset is added along the edge and pulls inward across it. Left at 16:9 gives x =
		// -26.667 + 1 and y = 5 + 2 = 7. Right at 4:3 gives x = 20 - 1 = 19. Up gives y = 15 - 2 =
		// 13 and x = 5 + 1 = 6.
		snap.offset = new Vector3(1f, 2f, 0f);

		Host.RunFrame();

		Assert.Equal(x, snap.transform.localPosition.x, 2);
		Assert.Equal(y, snap.transform.localPosition.y, 2);
	}

	[Fact]
	public void TriggerEnterAndExitReachSubscribers()
	{
		Game.Boot();
		TriggerEvent trigger = Build<TriggerEvent>();
		Collider other = new GameObject("Cart").AddComponent<BoxCollider>();
		Collider entered = null;
		Collider exited = null;
		trigger.onTriggerEnter += c => entered = c;
		trigger.onTriggerExit += c => exited = c;

		// SendMessage reaches the component's OnTriggerEnter and OnTriggerExit handlers, which
		// raise the matching events with the same collider.
		trigger.gameObject.SendMessage("OnTriggerEnter", other);
		Assert.Same(other, entered);
		Assert.Null(exited);

		trigger.gameObject.SendMessage("OnTriggerExit", other);
		Assert.Same(other, exited);
	}

	[Fact]
	public void CheckedHistoryTabTellsMarketAndOthersUncheck()
	{
		Belvilor game = Game.Boot();
		Host.Touch(game.settlementDialog.GetBuildingButton(BuildingType.Market));
		MarketPopupDialog market = game.GetMarketPopupDialog;
		MarketHistoryTab first = market.tabs[0];
		MarketHistoryTab second = market.tabs[1];

		Host.Touch(first);
		// The first tab's check animation runs a few frames, so unchecking it has progress to
		// reverse.
		Host.RunFrames(6);
		Host.Touch(second);

		Assert.Same(second, market.CheckedTab);
		Assert.True(second.IsChecked);
		Assert.False(first.IsChecked);
		AnimationState firstAnim = first.animation["tab_Check"];
		// Unchecking plays tab_Check backwards from where it stood instead of jumping to its
		// start.
		Assert.Equal(-1f, firstAnim.speed);
		Assert.Equal(0.2f, firstAnim.time, 3);
		Assert.Equal(1f, second.animation["tab_Check"].speed);

		Host.RunFrames(10);
		Assert.False(first.animation.IsPlaying("tab_Check"));
		// The reversed animation stops at time 0.
		Assert.Equal(0f, firstAnim.time);

		// Touching the checked tab again unchecks it, so the group may end with no tab checked.
		Host.Touch(second);
		Assert.False(second.IsChecked);
		Assert.Equal(-1f, second.animation["tab_Check"].speed);
	}

	[Fact]
	public void BannerShowsAndHides()
	{
		EventBanner banner = new EventBanner();
		banner.banner = new GameObject("Banner");

		banner.HideBanner();
		Assert.False(banner.banner.activeSelf);
		banner.ShowBanner();
		Assert.True(banner.banner.activeSelf);
	}

	[Fact]
	public void DaySliderMovesSeasonalPlaceInAndOutOfExistence()
	{
		Game.Boot();
		DebugDialog debug = Build<DebugDialog>();
		debug.OnInitialize();
		Place fresta = World.Instance.GetPlace(PlaceId.Fresta);

		// 0.5 lands on day 179, inside Fresta's season, and 0.25 lands on day 89, outside it.
		debug.DayOfYearSlider.SetNormalizedValue(0.5f);
		Assert.Equal(179, World.Instance.DayOfYear);
		Assert.True(fresta.IsExistingOnDayOfYear(World.Instance.DayOfYear));

		debug.DayOfYearSlider.SetNormalizedValue(0.25f);
		Assert.Equal(89, World.Instance.DayOfYear);
		Assert.False(fresta.IsExistingOnDayOfYear(World.Instance.DayOfYear));
		// Setting the value from code does not leave the dialog marked as sliding.
		Assert.False(debug.IsOnSlide());
	}
}
