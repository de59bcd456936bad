/*
 * Drives the tavern through its UI. Each test boots, touches the settlement's tavern button and
 * works the talk popup that the peasant and gossip buttons open. Hiring must charge the offered
 * guy's hire cost and be refused below it. Item gossip must be priced within 70 to 90 percent of
 * the world buy price every time it is opened, and the item is bought only on Accept. Debt and
 * priceless items are handed over at once by OnShowGossip, and talk text taller than its window
 * brings up a slider that scrolls by the overflow.
 */
using UnityEngine;
using Xunit;

public class TavernTests
{
	private static TavernPopupDialog OpenTavern(Belvilor game)
	{
		Host.Touch(game.settlementDialog.GetBuildingButton(BuildingType.Tavern));
		return game.GetTavernPopupDialog;
	}

	private static Button TalkButton(TalkPopupDialog talk, TalkPopupDialog.ButtonId id)
	{
		// The talk buttons are indexed by the ButtonId values.
		return talk.button[(int)id];
	}

	private static int ItemGossipIndex(TavernPopupDialog tavern)
	{
		// Returns the index of the first Item gossip, or -1 from FindIndex when there is none.
		return tavern.Gossips.FindIndex(g => g.Class == GossipClass.Item);
	}

	[Fact]
	public void HiringThePeasantInTheBootedTavernAddsAPeasantForTheHireCost()
	{
		Belvilor game = Game.Boot();
		int peasants = Game.Player.PeasantsAmount;
		float money = Game.Player.Money;
		TavernPopupDialog tavern = OpenTavern(game);
		float hireCost = tavern.OfferedGuy.GetHireCost();

		Host.Touch(tavern.peasantButton);
		// The peasant button opens the talk popup, and its Accept confirms the hire.
		Host.Touch(TalkButton(game.GetTalkPopupDialog, TalkPopupDialog.ButtonId.Accept));

		Assert.Equal(peasants + 1, Game.Player.PeasantsAmount);
		Assert.Equal(money - hireCost, Game.Player.Money);
		Assert.False(game.GetTalkPopupDialog.IsVisible());
		// After the hire, the talk popup closes and the peasant button is hidden.
		Assert.False(tavern.peasantButton.gameObject.activeSelf);
	}

	[Theory]
	[InlineData(-0.01f, false)]
	[InlineData(0.0f, true)]
	public void AcceptOfTheHireIsEnabledOnlyFromTheHireCost(float moneyOverCost, bool enabled)
	{
		Belvilor game = Game.Boot();
		TavernPopupDialog tavern = OpenTavern(game);
		// -0.01 leaves the money one hundredth below the cost, while 0 gives exactly the cost.
		Game.Player.SetMoney(tavern.OfferedGuy.GetHireCost() + moneyOverCost);
		int peasants = Game.Player.PeasantsAmount;

		Host.Touch(tavern.peasantButton);
		Button accept = TalkButton(game.GetTalkPopupDialog, TalkPopupDialog.ButtonId.Accept);
		Host.Touch(accept);

		Assert.Equal(enabled, accept.IsEnabled);
		Assert.Equal(enabled ? peasants + 1 : peasants, Game.Player.PeasantsAmount);
	}

	[Fact]
	public void ItemOfferIsPricedAt70To90PercentDeclineKeepsMoneyAndAcceptBuysTheItem()
	{
		Belvilor game = Game.Boot();
		TavernPopupDialog tavern = OpenTavern(game);
		TalkPopupDialog talk = game.GetTalkPopupDialog;
		int index = ItemGossipIndex(tavern);
		Gossip gossip = tavern.Gossips[index];
		float fullPrice = World.Instance.GetItemBuyPrice(gossip.ItemType);
		float money = Game.Player.Money;
		int items = Game.Player.Items.Count;

		// Twenty openings, each declined, check the price range and the talk's text and price
		// fields every time.
		for (int i = 0; i < 20; i++)
		{
			Host.Touch(tavern.gossipButtons[index]);
			Assert.InRange(gossip.ItemPrice, 0.7f * fullPrice, 0.9f * fullPrice);
			Assert.Contains("|", talk.infoText.Text);
			// The shown price is the whole gold from Belvilor.GetGold, not the float price.
			Assert.Equal(Belvilor.GetGold(gossip.ItemPrice).ToString(), talk.priceText.goldText.Text);
			Assert.True(talk.priceText.gameObject.activeSelf);
			Host.Touch(TalkButton(talk, TalkPopupDialog.ButtonId.Decline));
			Assert.False(talk.IsVisible());
		}
		Assert.Equal(money, Game.Player.Money);
		Assert.Equal(items, Game.Player.Items.Count);

		Host.Touch(tavern.gossipButtons[index]);
		Host.Touch(TalkButton(talk, TalkPopupDialog.ButtonId.Accept));

		// The price of the last offer is paid, and the item is appended after the old count.
		Assert.Equal(money - gossip.ItemPrice, Game.Player.Money);
		Assert.Equal(gossip.ItemType, Game.Player.Items[items].Type);
	}

	[Fact]
	public void TouchingAnOfferedMineMapShowsItsMap()
	{
		Belvilor game = Game.Boot();
		TavernPopupDialog tavern = OpenTavern(game);
		TalkPopupDialog talk = game.GetTalkPopupDialog;

		Host.Touch(tavern.gossipButtons[ItemGossipIndex(tavern)]);
		// Item_1 on the offered mine map opens the map popup, not the item info popup.
		Host.Touch(TalkButton(talk, TalkPopupDialog.ButtonId.Item_1));

		Assert.True(game.GetMapPopupDialog.IsVisible());
		Assert.Equal(Item.GetMapId(ItemType.MineMap_1), game.GetMapPopupDialog.MapId);
		Assert.False(game.GetItemInfoPopupDialog.IsVisible());
	}

	[Theory]
	[InlineData(ItemType.PirateDebt, 350.0f, 450.0f)]
	[InlineData(ItemType.ArmsPapers, 0.0f, 0.0f)]
	public void DebtOrPricelessItemIsHandedOverAtOnceAndShowsItsDescription(ItemType type, float minPrice, float maxPrice)
	{
		Belvilor game = Game.Boot();
		OpenTavern(game);
		TalkPopupDialog talk = game.GetTalkPopupDialog;
		float money = Game.Player.Money;
		// The gossip is built directly so its item type is known, and OnShowGossip hands the item
		// over without any Accept.
		Gossip gossip = new Gossip(GossipClass.Item, "debt", "debt", type);

		talk.OnShowGossip(new TavernGuy(GuyType.Citizen), gossip);

		// PirateDebt takes 350 to 450 from the money at once, and ArmsPapers takes nothing. Either
		// way, the amount taken equals gossip.ItemPrice.
		Assert.InRange(money - Game.Player.Money, minPrice, maxPrice);
		Assert.Equal(gossip.ItemPrice, money - Game.Player.Money, 3);
		Assert.Equal(type, Game.Player.Items[Game.Player.Items.Count - 1].Type);
		// Nothing is left to accept, so the Accept button and the price are hidden.
		Assert.False(TalkButton(talk, TalkPopupDialog.ButtonId.Accept).gameObject.activeSelf);
		Assert.False(talk.priceText.gameObject.activeSelf);

		Host.Touch(TalkButton(talk, TalkPopupDialog.ButtonId.Item_1));

		// A fresh item of the same type supplies the expected name and description.
		Item item = ItemsFactory.BuildItem(type, ItemType.UNDEFINED);
		Assert.True(game.GetItemInfoPopupDialog.IsVisible());
		Assert.Equal(item.GetName(), game.GetItemInfoPopupDialog.nameText.Text);
		Assert.Equal(item.GetDescription(), game.GetItemInfoPopupDialog.descriptionText.Text);
	}

	// A line of the talk is one unit high: text of 4 lines (4.0) overflows the 3.8 window, 3 do not.
	[Theory]
	[InlineData("a\nb\nc", false, 0.0f)]
	[InlineData("a\nb\nc\nd", true, 0.2f)]
	public void SliderIsShownOnlyForTextTallerThanTheWindowAndScrollsByTheOverflow(string text, bool shown, float scrolled)
	{
		Belvilor game = Game.Boot();
		TalkPopupDialog talk = game.GetTalkPopupDialog;

		talk.OnShowGossip(new TavernGuy(GuyType.Citizen), new Gossip(GossipClass.Normal, text, text, ItemType.UNDEFINED));
		// Scrolling to the end moves the text up by the overflow: 4.0 - 3.8 = 0.2 for four lines,
		// and not at all for three.
		talk.textSlider.SetNormalizedValue(1.0f);

		Assert.Equal(shown, talk.textSlider.gameObject.activeSelf);
		// The slider takes width, so text wraps at 7.0 with it and at 7.5 without it.
		Assert.Equal(shown ? 7.0f : 7.5f, talk.infoText.maxWidth);
		Assert.Equal(scrolled, talk.infoText.transform.localPosition.y, 4);
	}
}
