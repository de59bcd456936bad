/*
 * Drives the magic shop popup in the starting settlement. It covers buying and selling diamonds
 * through the calculator dialog, buttons enabled by the player's and the dealer's stocks, and the
 * story-quest cap on a purchase. It also covers the tutorial lock-out and the item list. EnterShop
 * presses the settlement's magic shop button. Most tests set TutorialFinished first, because
 * during the tutorial every button but sell is locked. The calculator is held in the shop's
 * private field dlgCalculator and is read by reflection.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class MagicShopTests
{
	private static MagicShopPopupDialog EnterShop(Belvilor game)
	{
		Host.Touch(game.settlementDialog.GetBuildingButton(BuildingType.MagicShop));
		return game.GetMagicShopPopupDialog;
	}

	private static DiamondCalculatorDialog GetCalculator(MagicShopPopupDialog shop)
	{
		// If the field is renamed, GetField returns null and the next line throws
		// NullReferenceException instead of failing an assert.
		FieldInfo field = typeof(MagicShopPopupDialog).GetField("dlgCalculator", BindingFlags.NonPublic | BindingFlags.Instance);
		return (DiamondCalculatorDialog)field.GetValue(shop);
	}

	[Fact]
	public void BuysThreeDiamondsThroughTheCalculator()
	{
		Belvilor game = Game.Boot();
		Adventure.Instance.TutorialFinished = true;
		MagicShopPopupDialog shop = EnterShop(game);
		Cantor cantor = Game.Player.CurrentPlace.Cantor;
		int stock = cantor.DiamondsAmount;

		Host.Touch(shop.buyDiamondButton);
		DiamondCalculatorDialog calculator = GetCalculator(shop);
		Assert.True(calculator.IsVisible());
		// A normalized value of 3 / MaxAmount lands exactly on 3, and the calculator shows it as
		// "3".
		calculator.slider.SetNormalizedValue(3.0f / calculator.MaxAmount);
		Assert.Equal("3", calculator.amountText.Text);
		Host.Touch(calculator.buttonAccept);

		Assert.Equal(3, Game.Player.Diamonds);
		Assert.Equal(stock - 3, cantor.DiamondsAmount);
		// The player starts with START_MONEY, so three diamonds cost exactly three times the
		// dealer's buy price; afterwards the sell button is enabled because the player now holds
		// diamonds.
		Assert.Equal(World.START_MONEY - 3 * cantor.DiamondPriceBuy, Game.Player.Money);
		Assert.False(calculator.IsVisible());
		Assert.True(shop.IsVisible());
		Assert.True(shop.sellDiamondButton.IsEnabled);
	}

	[Fact]
	public void SellsDiamondsToTheDealer()
	{
		Belvilor game = Game.Boot();
		Adventure.Instance.TutorialFinished = true;
		Game.Player.AddDiamonds(5);
		MagicShopPopupDialog shop = EnterShop(game);
		Cantor cantor = Game.Player.CurrentPlace.Cantor;
		int stock = cantor.DiamondsAmount;

		Host.Touch(shop.sellDiamondButton);
		DiamondCalculatorDialog calculator = GetCalculator(shop);
		Assert.Equal(5, calculator.MaxAmount);
		// MaxAmount equals the 5 diamonds held, so 0.4 × 5 sells 2. The player keeps 3, the dealer
		// gains 2 and the money grows by 2 × DIAMOND_SELL_PRICE.
		calculator.slider.SetNormalizedValue(0.4f);
		Host.Touch(calculator.buttonAccept);

		Assert.Equal(3, Game.Player.Diamonds);
		Assert.Equal(stock + 2, cantor.DiamondsAmount);
		Assert.Equal(World.START_MONEY + 2 * Cantor.DIAMOND_SELL_PRICE, Game.Player.Money);

		Host.Touch(shop.sellDiamondButton);
		calculator.slider.SetNormalizedValue(1.0f);
		// Cancel discards the slider at its maximum: the player keeps 3 diamonds and the shop
		// stays open.
		Host.Touch(calculator.buttonCancel);
		Assert.Equal(3, Game.Player.Diamonds);
		Assert.True(shop.IsVisible());
	}

	[Fact]
	public void ButtonsFollowTheStocksAndTheDealerIsRestockedOncePerVisit()
	{
		Belvilor game = Game.Boot();
		Adventure.Instance.TutorialFinished = true;
		Cantor cantor = Game.Player.CurrentPlace.Cantor;
		// The only item is marked not for sale, so nothing can be sold, while identify is still
		// offered for it.
		Game.Player.Items.Clear();
		Game.Player.AddItem(new Item(ItemType.Vase, ItemType.Horn), false);
		Game.Player.Items[0].ForSale = false;

		MagicShopPopupDialog shop = EnterShop(game);
		// Entering the shop restocks the dealer above START_DIAMONDS.
		Assert.True(cantor.DiamondsAmount > Cantor.START_DIAMONDS);
		Assert.True(shop.buyDiamondButton.IsEnabled);
		Assert.False(shop.sellDiamondButton.IsEnabled);
		Assert.False(shop.sellButton.IsEnabled);
		Assert.True(shop.identifyButton.IsEnabled);

		Host.Touch(shop.buttonCancel);
		// The dealer is emptied and re-entered during the same visit. Stock stays 0, so no restock
		// happens; with no items, identify is off too.
		cantor.RemoveDiamonds(cantor.DiamondsAmount);
		Game.Player.Items.Clear();
		EnterShop(game);
		Assert.Equal(0, cantor.DiamondsAmount);
		Assert.False(shop.buyDiamondButton.IsEnabled);
		Assert.False(shop.identifyButton.IsEnabled);

		Host.Touch(shop.buttonCancel);
		// Setting the current place again, even to the same town, counts as a new visit, and the
		// dealer is restocked by at least MIN_DELIVERY.
		Game.Player.SetCurrentPlace(PlaceId.Ovoros);
		EnterShop(game);
		Assert.True(cantor.DiamondsAmount >= Cantor.MIN_DELIVERY);
		Assert.True(shop.buyDiamondButton.IsEnabled);
	}

	/// <summary>
	/// Step 1 of story quest 10 caps a purchase at 50; at step 0 the limit is 80. The player is
	/// given 8000 money and the dealer 100 extra diamonds so that these caps are the binding
	/// limits.
	/// </summary>
	[Theory]
	[InlineData(1, 50)]
	[InlineData(0, 80)]
	public void StoryQuestTenAtStepOneCapsThePurchaseAtFifty(int step, int max)
	{
		Belvilor game = Game.Boot();
		Adventure.Instance.TutorialFinished = true;
		Quest quest = new Quest(QuestCategory.StoryQuest, 3, step);
		Adventure.Instance.StoryQuests.Add(10, quest);
		Game.Player.SetMoney(8000.0f);
		Game.Player.CurrentPlace.Cantor.AddDiamonds(100);
		MagicShopPopupDialog shop = EnterShop(game);

		Host.Touch(shop.buyDiamondButton);
		DiamondCalculatorDialog calculator = GetCalculator(shop);
		Assert.Equal(max, calculator.MaxAmount);
		calculator.slider.SetNormalizedValue(1.0f);
		Host.Touch(calculator.buttonAccept);
		Assert.Equal(max, Game.Player.Diamonds);
	}

	[Fact]
	public void TutorialFirstOffersOnlySellThenLocksTheShopOnceTheRingIsSold()
	{
		Belvilor game = Game.Boot();
		MagicShopPopupDialog shop = EnterShop(game);
		// In the tutorial every listed button is untouchable, and only sell is touchable and
		// flashing.
		Button[] locked = { shop.buyButton, shop.identifyButton, shop.buyDiamondButton, shop.sellDiamondButton };
		foreach (Button button in locked)
		{
			Assert.False(button.IsTouchable());
		}
		Assert.True(shop.sellButton.IsTouchable());
		Assert.True(shop.sellButton.IsFlashing);

		Host.Touch(shop.buttonCancel);
		// Once the tutorial reaches SELL_RING_STEPS, sell is locked and stops flashing as well.
		Adventure.Instance.CurrentTutorialQuest.CurrentStep = Adventure.SELL_RING_STEPS;
		EnterShop(game);
		foreach (Button button in locked)
		{
			Assert.False(button.IsTouchable());
		}
		Assert.False(shop.sellButton.IsTouchable());
		Assert.False(shop.sellButton.IsFlashing);
	}

	[Fact]
	public void ItemListReplacesTheShopWithoutLeavingTheBuilding()
	{
		Belvilor game = Game.Boot();
		MagicShopPopupDialog shop = EnterShop(game);
		MagicShopBuyPopupDialog list = game.GetMagicShopBuyPopupDialog;
		// Console output is captured while Debugger.Episodes is on. The log marker must not appear
		// when switching to the item list, and must appear only when the shop itself is closed.
		// The finally block restores the console and the flag for later tests.
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Debugger.Episodes = true;
		Console.SetOut(log);
		try
		{
			Host.Touch(shop.sellButton);
			Assert.True(list.IsVisible());
			Assert.False(shop.IsVisible());
			Assert.Equal(Game.Player.Items[0].GetName(), list.itemNames[0].Text);
			Assert.DoesNotContain("Generuje", log.ToString());

			Host.Touch(list.buttonCancel);
			Assert.True(shop.IsVisible());
			log.GetStringBuilder().Clear();
			Host.Touch(shop.buttonCancel);
			Assert.Contains("Generuje", log.ToString());
		}
		finally
		{
			Console.SetOut(console);
			Debugger.Episodes = false;
		}
	}
}
