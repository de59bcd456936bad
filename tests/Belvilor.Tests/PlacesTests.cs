/*
 * Tests places and their state. It checks which buildings are active for a player type, rank and
 * open quests, which routes can be used by connection type, and when a seasonal place exists. It
 * also checks how last-visit days merge over hired players, the random reroll of brothel and
 * storage on a citizen's arrival, a looted mine's description and reading ids from names. AddQuest
 * adds a side quest tied to a place, a building and a step, which is what gates the town hall and
 * palace. NextDays advances the world one day per iteration.
 */
using UnityEngine;
using Xunit;

public class PlacesTests
{
	[Fact]
	public void SettlementShowsWhatThePlaceHasAndAllows()
	{
		Belvilor game = Game.Boot();
		Button townHall = game.settlementDialog.GetBuildingButton(BuildingType.Townhall);

		// The town hall button is shown but touching it opens nothing until the player has a rank
		// and a matching quest.
		Assert.True(game.settlementDialog.GetBuildingButton(BuildingType.Market).IsEnabled);
		Assert.True(townHall.gameObject.activeSelf);
		Host.Touch(townHall);
		Assert.False(game.GetTownHallPopupDialog.IsVisible());

		Game.Player.Rank = RankType.Citizen;
		AddQuest(PlaceId.Ovoros, BuildingType.Townhall, 0);
		// Refresh is needed so that the settlement dialog picks up the new rank and quest before
		// the button is touched again.
		game.settlementDialog.Refresh();
		Host.Touch(townHall);

		Assert.True(game.GetTownHallPopupDialog.IsVisible());
		Place ovoros = Game.Player.CurrentPlace;
		Assert.Equal(new[] { Game.Player }, ovoros.GetPlayers());
		Assert.Equal(PL.PLACE_OVOROS, Place.GetPlaceDescription(Place.GetPlaceId("ovoros")));
	}

	/// <summary>
	/// In Ovoros the main character needs Captain rank for the seaport, while in Yavli even a
	/// Beggar may use it. The sea captain cannot use the Ovoros seaport at any rank but can use the
	/// port warehouse. With a palace quest present, the palace opens for Bourgeois but not for
	/// Merchant.
	/// </summary>
	[Theory]
	[InlineData(PlaceId.Ovoros, BuildingType.Seaport, PlayerType.MainCharacter, RankType.Citizen, false)]
	[InlineData(PlaceId.Ovoros, BuildingType.Seaport, PlayerType.MainCharacter, RankType.Captain, true)]
	[InlineData(PlaceId.Yavli, BuildingType.Seaport, PlayerType.MainCharacter, RankType.Beggar, true)]
	[InlineData(PlaceId.Ovoros, BuildingType.Seaport, PlayerType.SeaCaptain, RankType.Nobleman, false)]
	[InlineData(PlaceId.Ovoros, BuildingType.PortWareHouse, PlayerType.SeaCaptain, RankType.Beggar, true)]
	[InlineData(PlaceId.Ovoros, BuildingType.Palace, PlayerType.MainCharacter, RankType.Bourgeois, true)]
	[InlineData(PlaceId.Ovoros, BuildingType.Palace, PlayerType.MainCharacter, RankType.Merchant, false)]
	public void BuildingIsActiveByPlayerTypeAndRank(PlaceId at, BuildingType building, PlayerType type, RankType rank, bool active)
	{
		Game.Boot();
		BelvilorPlayer player = GetPlayer(type);
		World.Instance.SetCurrentPlayer(player);
		player.Rank = rank;
		player.SetCurrentPlace(at);
		AddQuest(at, BuildingType.Palace, 0);

		Assert.Equal(active, player.CurrentPlace.IsBuildingActive(building));
	}

	/// <summary>
	/// The Siltarra town hall opens only for a Citizen with a step-0 quest tied to Siltarra's town
	/// hall. A higher rank, another place, another building or step 1 all leave it closed.
	/// </summary>
	[Theory]
	[InlineData(PlaceId.Siltarra, BuildingType.Townhall, 0, RankType.Citizen, true)]
	[InlineData(PlaceId.Siltarra, BuildingType.Townhall, 0, RankType.RegisteredTrader, false)]
	[InlineData(PlaceId.Yavli, BuildingType.Townhall, 0, RankType.Citizen, false)]
	[InlineData(PlaceId.Siltarra, BuildingType.Palace, 0, RankType.Nobleman, false)]
	[InlineData(PlaceId.Siltarra, BuildingType.Townhall, 1, RankType.Citizen, false)]
	public void TownHallNeedsRankAndAnOpenQuestTiedToIt(PlaceId questPlace, BuildingType questBuilding, int questStep, RankType rank, bool active)
	{
		Game.Boot();
		Game.Player.Rank = rank;
		Game.Player.SetCurrentPlace(PlaceId.Siltarra);
		AddQuest(questPlace, questBuilding, questStep);

		Assert.Equal(active, Game.Player.CurrentPlace.IsBuildingActive(BuildingType.Townhall));
	}

	[Fact]
	public void ClosedRoutesAreNotUsableButStayOnTheMap()
	{
		Game.Boot();
		Place siltarra = World.Instance.GetPlace(PlaceId.Siltarra);
		Place ovoros = World.Instance.GetPlace(PlaceId.Ovoros);

		// The closed Siltarra–Dunlaar route gives no connection, yet Dunlaar is still listed among
		// the places reached by land.
		Assert.False(siltarra.IsConnectedTo(PlaceId.Dunlaar));
		Assert.Null(siltarra.GetConnectionTo(PlaceId.Dunlaar));
		Assert.Contains(World.Instance.GetPlace(PlaceId.Dunlaar), siltarra.GetListOfPlacesConnectedByLandWith(siltarra));
		// Ovoros reaches Yavli only by air and water. Closing the air link leaves the water one,
		// but no link outside water.
		Assert.False(ovoros.IsConnectedByLand(PlaceId.Yavli));
		Assert.True(ovoros.IsConnectedToExcludingWater(PlaceId.Yavli));
		Assert.Equal(ConnectionType.Air, ovoros.GetConnectionTo(PlaceId.Yavli, ConnectionType.Air).Type);

		ovoros.GetConnectionTo(PlaceId.Yavli, ConnectionType.Air).SetNotAvible(true);

		Assert.False(ovoros.IsConnectedToExcludingWater(PlaceId.Yavli));
		Assert.True(ovoros.IsConnectedByWater(PlaceId.Yavli));
	}

	[Fact]
	public void SeasonalPlaceExistsWithinItsDaysOnly()
	{
		Game.Boot();
		Place fresta = World.Instance.GetPlace(PlaceId.Fresta);

		Assert.True(fresta.IsSeasonPlace());
		// Fresta exists from day 90 through day 179, both days included.
		Assert.False(fresta.IsExistingOnDayOfYear(89));
		Assert.True(fresta.IsExistingOnDayOfYear(90));
		Assert.True(fresta.IsExistingOnDayOfYear(179));
		Assert.False(fresta.IsExistingOnDayOfYear(180));
	}

	[Fact]
	public void VisitDaysOfHiredPlayersMergeToTheSmallest()
	{
		Game.Boot();
		Place siltarra = World.Instance.GetPlace(PlaceId.Siltarra);
		BelvilorPlayer sailor = World.Instance.SeaCaptain;
		NextDays(3);
		// The sea captain arrives on day 3 while not hired, so the place counts as unvisited.
		// Hiring him makes his day-3 visit count.
		sailor.SetCurrentPlace(PlaceId.Siltarra);

		Assert.False(siltarra.WasVisited());
		World.Instance.SetSeaCaptainHired(true);
		Assert.Equal(3, siltarra.GetLastVisitDay());

		NextDays(4);
		Game.Player.SetCurrentPlace(PlaceId.Ovoros);
		Assert.Equal(7, World.Instance.GetPlace(PlaceId.Ovoros).GetLastVisitDay());
		Game.Player.SetCurrentPlace(PlaceId.Siltarra);
		World.Instance.SetAirCaptainHired(true);
		World.Instance.AirCaptain.SetCurrentPlace(PlaceId.Siltarra);
		sailor.IsOnTheGo = CycleState.Moving;

		// The main character's later visit on day 7 does not replace the smallest day, 3. The sea
		// captain, now moving, is no longer listed among the players at the place.
		Assert.Equal(3, siltarra.GetLastVisitDay());
		Assert.Equal(new[] { Game.Player, World.Instance.AirCaptain }, siltarra.GetPlayers());
	}

	[Fact]
	public void ArrivalOfACitizenRerollsUnboughtBrothelAndStorage()
	{
		Game.Boot();
		Place siltarra = World.Instance.GetPlace(PlaceId.Siltarra);

		// With the same seed 3, a non-citizen's arrival leaves the brothel off and a citizen's
		// arrival turns it on. A bought storage stays active when seed 4 rerolls the brothel off.
		Random.seed = 3;
		Game.Player.SetCurrentPlace(PlaceId.Siltarra);
		Assert.False(siltarra.IsBrothelActive());

		Game.Player.Rank = RankType.Citizen;
		Random.seed = 3;
		Game.Player.SetCurrentPlace(PlaceId.Siltarra);
		Assert.True(siltarra.IsBrothelActive());
		Assert.False(siltarra.IsStorageActive());

		siltarra.Storage.IsBuyed = true;
		Random.seed = 4;
		Game.Player.SetCurrentPlace(PlaceId.Siltarra);
		Assert.False(siltarra.IsBrothelActive());
		Assert.True(siltarra.IsStorageActive());
	}

	[Fact]
	public void LootedMineTurnsToItsAfterDescription()
	{
		Game.Boot();
		Assert.Equal(PL.PLACE_MINES_1, Place.GetPlaceDescription(PlaceId.Mine_1));

		MineInfo.GetMine(MineInfo.GetMineId(PlaceId.Mine_1)).isLooted = true;

		// Once the mine is looted, its description switches to the after key.
		Assert.Equal("PLACE_MINES_1_AFTER", Place.GetPlaceDescription(PlaceId.Mine_1));
	}

	/// <summary>
	/// Only a matching name gives an id; an unknown name, an empty string or a numeric string all
	/// give UNDEFINED.
	/// </summary>
	[Theory]
	[InlineData("MINE_5", PlaceId.Mine_5)]
	[InlineData("Atlantis", PlaceId.UNDEFINED)]
	[InlineData("", PlaceId.UNDEFINED)]
	[InlineData("53", PlaceId.UNDEFINED)]
	[InlineData("-1", PlaceId.UNDEFINED)]
	public void PlaceIdIsReadFromAName(string name, PlaceId id)
	{
		Assert.Equal(id, Place.GetPlaceId(name));
	}

	private static BelvilorPlayer GetPlayer(PlayerType type)
	{
		return type == PlayerType.SeaCaptain ? World.Instance.SeaCaptain : World.Instance.MainCharacter;
	}

	private static void AddQuest(PlaceId place, BuildingType building, int step)
	{
		Quest quest = new Quest(QuestCategory.SideQuest, 1, step);
		quest.RelatedPlace = place;
		quest.RelatedBuilding = building;
		Adventure.Instance.Quests.Add(quest);
	}

	private static void NextDays(int days)
	{
		for (int i = 0; i < days; i++)
		{
			World.Instance.NextDay();
		}
	}
}
