/*
 * Drives the town hall's purchases: the storage, the building offered beside it (the brothel),
 * cashing arms papers, and the town's item list. EnterTownHall adds a story quest tied to Ovoros's
 * town hall, makes the player a Citizen, and sets the money and which buildings are offered. It
 * then refreshes the settlement and opens the town hall; without this setup the booted town hall
 * stays closed. Purchases go through the decision dialog, and too little money brings a
 * story-event message instead.
 */
using UnityEngine;
using Xunit;

public class TownHallTests
{
	/// <summary>
	/// Boots, makes the player a Citizen with a quest tied to Ovoros's town hall, and enters it.
	/// </summary>
	private static TownHallPopupDialog EnterTownHall(Belvilor game, bool brothelActive, float money)
	{
		Quest quest = new Quest(QuestCategory.StoryQuest, 2, 0);
		quest.RelatedPlace = PlaceId.Ovoros;
		quest.RelatedBuilding = BuildingType.Townhall;
		Adventure.Instance.Quests.Add(quest);
		Game.Player.Rank = RankType.Citizen;
		Game.Player.SetMoney(money);
		Place place = Game.Player.CurrentPlace;
		place.SetBrothelActive(brothelActive);
		place.SetStorageActive(true);
		// The settlement is refreshed before the touch so its buttons reflect the changed place
		// and quest.
		game.settlementDialog.Refresh();
		Host.Touch(game.settlementDialog.GetBuildingButton(BuildingType.Townhall));
		return game.GetTownHallPopupDialog;
	}

	private static Button StorageButton(TownHallPopupDialog townHall)
	{
		return townHall.button[(int)TownHallPopupDialog.ButtonId.BuyStorage];
	}

	[Fact]
	public void BuysTheStorage()
	{
		Belvilor game = Game.Boot();
		Button entry = game.settlementDialog.GetBuildingButton(BuildingType.Townhall);
		Host.Touch(entry);
		// Without the quest and rank set by EnterTownHall, the town hall does not open.
		Assert.False(game.GetTownHallPopupDialog.IsVisible());

		TownHallPopupDialog townHall = EnterTownHall(game, false, 5000.0f);
		Assert.True(townHall.IsVisible());
		Host.Touch(StorageButton(townHall));
		DecissionDialog decision = game.GetDecissionDialog;
		// The storage costs 4000, so 5000 leaves 1000.
		Assert.Equal(string.Format(PL.BUILDING_BUY_STORAGE_QUESTION, 4000), decision.questionText.Text);
		Host.Touch(decision.buttonYes);

		Storage storage = Game.Player.CurrentPlace.Storage;
		Assert.True(storage.IsBuyed);
		Assert.Equal(1000.0f, Game.Player.Money);
		Assert.True(game.settlementDialog.storageBuilding.activeSelf);
		Assert.False(townHall.btnStorage.activeSelf);
		Assert.True(townHall.IsVisible());
	}

	[Theory]
	[InlineData(TownHallPopupDialog.ButtonId.BuyStorage, 4000)]
	[InlineData(TownHallPopupDialog.ButtonId.Building, 5000)]
	public void TooLittleMoneyNamesTheMoneyAndThePrice(TownHallPopupDialog.ButtonId id, int price)
	{
		Belvilor game = Game.Boot();
		TownHallPopupDialog townHall = EnterTownHall(game, true, 1234.56f);

		Host.Touch(townHall.button[(int)id]);
		StoryEventPopupDialog message = game.GetStoryEventPopupDialog;
		Assert.True(message.IsVisible());
		Assert.False(game.GetDecissionDialog.IsVisible());
		// The money is shown as a whole number, 1234.56 as 1234, beside the price: 4000 for the
		// storage and 5000 for the building.
		Assert.Equal(string.Format(PL.BUILDING_BUY_NO_MONEY, 1234, price), message.Message.Text);
		Host.Touch(message.buttonAccept);
		// Dismissing the message leaves the money as it was and both buildings unbought.
		Assert.Equal(1234.56f, Game.Player.Money);
		Assert.False(Game.Player.CurrentPlace.Storage.IsBuyed);
		Assert.False(Game.Player.CurrentPlace.Brothel.Buyed);
	}

	[Fact]
	public void NoLeavesAllAsItWasAndHandsTheDecisionBack()
	{
		Belvilor game = Game.Boot();
		TownHallPopupDialog townHall = EnterTownHall(game, true, 9000.0f);
		DecissionDialog decision = game.GetDecissionDialog;
		// The receiver is set beforehand so the test can see the town hall take it over and hand
		// it back after No.
		decision.SetMessagesReceiver(game);

		Host.Touch(townHall.btnBuilding);
		Assert.Equal(string.Format(PL.BUILDING_BUY_QUESTION, 5000), decision.questionText.Text);
		Assert.Same(townHall, decision.GetMessagesReceiver());
		Host.Touch(decision.buttonNo);

		Assert.Same(game, decision.GetMessagesReceiver());
		Assert.Equal(9000.0f, Game.Player.Money);
		Assert.False(Game.Player.CurrentPlace.Brothel.Buyed);
		// The building button stays touchable for another try.
		Assert.True(townHall.btnBuilding.IsTouchable());
		Assert.True(townHall.IsVisible());
	}

	[Fact]
	public void BuysTheBrothel()
	{
		Belvilor game = Game.Boot();
		TownHallPopupDialog townHall = EnterTownHall(game, true, 9000.0f);

		Host.Touch(townHall.btnBuilding);
		Host.Touch(game.GetDecissionDialog.buttonYes);

		Assert.True(Game.Player.CurrentPlace.Brothel.Buyed);
		// 9000 - 5000 = 4000.
		Assert.Equal(4000.0f, Game.Player.Money);
		Assert.True(game.settlementDialog.brothelBuilding.activeSelf);
		Assert.False(townHall.btnBuilding.gameObject.activeSelf);
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void StorageButtonMovesBesideAnUnboughtBrothel(bool brothelActive)
	{
		Belvilor game = Game.Boot();
		TownHallPopupDialog townHall = game.GetTownHallPopupDialog;
		// Fixed marker positions let the test tell which one the storage button was moved to.
		townHall.buyStorage_pos_1.position = new Vector3(1.0f, 0.0f, 0.0f);
		townHall.buyStorage_pos_2.position = new Vector3(2.0f, 0.0f, 0.0f);
		EnterTownHall(game, brothelActive, 0.0f);

		Assert.Equal(brothelActive, townHall.btnBuilding.gameObject.activeSelf);
		// With the brothel offered, the storage button moves to buyStorage_pos_2; otherwise it
		// stays at buyStorage_pos_1.
		Assert.Equal(brothelActive ? 2.0f : 1.0f, StorageButton(townHall).transform.position.x);
		Assert.Equal(brothelActive, townHall.buyStorageWstazka.activeSelf);
	}

	[Fact]
	public void CashesTheArmsPapersOfThisTown()
	{
		Belvilor game = Game.Boot();
		Item[] papers = new Item[3];
		for (int i = 0; i < papers.Length; i++)
		{
			papers[i] = new Item(ItemType.ArmsPapers, ItemType.UNDEFINED);
			papers[i].TownId = i < 2 ? PlaceId.Ovoros : PlaceId.Siltarra;
			// Papers 0 and 1 belong to Ovoros, with 5 and 10 arms, and paper 2 belongs to
			// Siltarra, with 15.
			papers[i].armsConfiscated = 5 + 5 * i;
			Game.Player.AddItem(papers[i], false);
		}
		TownHallPopupDialog townHall = EnterTownHall(game, false, 100.0f);
		Button cash = townHall.button[(int)TownHallPopupDialog.ButtonId.ArmsPaper];
		Assert.True(cash.gameObject.activeSelf);

		// The seed is reset to 7 before the touch and again before the check, so both draw the
		// same Random.Range value.
		Random.seed = 7;
		Host.Touch(cash);
		float paid = Game.Player.Money - 100.0f;
		float minPrice = Game.Player.CurrentPlace.GoodsMarketProperties[GoodType.Arms].BasePrice * (1.0f - Place.PRICE_DIFFERENCE);
		Random.seed = 7;
		// Only Ovoros's papers pay: 5 + 10 = 15 arms, each at the lowest arms price varied by up
		// to 20 percent either way.
		Assert.Equal(15 * (minPrice + Random.Range(-0.2f * minPrice, 0.2f * minPrice)), paid, 2);
		Assert.DoesNotContain(papers[0], Game.Player.Items);
		Assert.DoesNotContain(papers[1], Game.Player.Items);
		Assert.Contains(papers[2], Game.Player.Items);
		// The Siltarra paper stays with the player, yet the cash button hides once this town's
		// papers are cashed.
		Assert.False(cash.gameObject.activeSelf);
		StoryEventPopupDialog message = game.GetStoryEventPopupDialog;
		Assert.True(message.IsVisible());
		Assert.Equal(Belvilor.GetGold(paid).ToString(), message.priceText.goldText.Text);
		// The message is compared with the template after trailing '^' characters are trimmed.
		Assert.StartsWith(PL.Item_ArmsConfiscateMsg.TrimEnd('^'), message.Message.Text);
	}

	[Fact]
	public void ShowsTheTownsItemsOverTheTownHall()
	{
		Belvilor game = Game.Boot();
		TownHallPopupDialog townHall = EnterTownHall(game, false, 0.0f);

		Host.Touch(townHall.button[(int)TownHallPopupDialog.ButtonId.BuyItems]);
		MagicShopBuyPopupDialog list = game.GetMagicShopBuyPopupDialog;
		Assert.True(list.IsVisible());
		Assert.True(townHall.IsVisible());
		// The town offers five items, with a mine map first.
		Assert.Equal(5, list.Items.Count);
		Assert.True(Item.IsMineMap(list.Items[0].Type));

		// Cancel closes only the list and leaves the town hall open.
		Host.Touch(list.buttonCancel);
		Assert.False(list.IsVisible());
		Assert.True(townHall.IsVisible());
	}
}
