/*
 * Drives the workshop's buy, sell and repair flow through the calculator dialog that each goods
 * button opens. Every test starts from a freshly booted game with 1000 money and one cart, a
 * simple wagon. Amounts come from the slider, the Max button or typed text, and are held between
 * one and the workshop's stock. Trades must change money, vehicles, horses, ice boxes and capacity
 * as priced, and must move the workshop's stock. Refused trades must explain themselves in a
 * story-event message and leave everything as it was.
 */
using UnityEngine;
using Xunit;

public class WorkshopTests
{
	static WorkshopPopupDialog OpenWorkshop()
	{
		Belvilor game = Game.Boot();
		Host.Touch(game.settlementDialog.GetBuildingButton(BuildingType.Workshop));
		return game.GetWorkshopPopupDialog;
	}

	static WorkShopCalculatorDialog Open(Button button)
	{
		Host.Touch(button);
		// The calculator is read through the Belvilor singleton, which Game.Boot set.
		return Belvilor.Instance.GetWorkShopCalculatorDialog;
	}

	static void Touch(WorkShopCalculatorDialog calculator, WorkShopCalculatorDialog.ButtonId id)
	{
		Host.Touch(calculator.button[(int)id]);
	}

	static Vehicle AddVehicle(VehicleType type, bool broken)
	{
		Vehicle vehicle = new Vehicle(type);
		// The broken state is set before the vehicle joins the player.
		vehicle.SetBroken(broken);
		Game.Player.AddVehicle(vehicle);
		return vehicle;
	}

	[Fact]
	public void BuyingTwoWagonsAddsThemAndPaysTheWorkshop()
	{
		WorkshopPopupDialog shop = OpenWorkshop();
		WorkShopCalculatorDialog calculator = Open(shop.buyButtons[(int)WorkshopPopupDialog.Goods.Wagon]);

		// With 3 wagons in stock, the slider's midpoint picks 2, and at 250 each they cost 500.
		calculator.AmountSlider.SetNormalizedValue(0.5f);
		Touch(calculator, WorkShopCalculatorDialog.ButtonId.Buy);

		Assert.Equal(2, Game.Player.GetVehicleNoOfType(VehicleType.Wagon));
		Assert.Equal(500.0f, Game.Player.Money);
		// The workshop's stock drops from 3 to 1.
		Assert.Equal(1, shop.WagonCount());
		Assert.False(calculator.IsVisible());
		Assert.True(shop.IsVisible());
	}

	[Fact]
	public void SellingWagonsPaysPriceLessRepairPlusTheirIceBoxes()
	{
		WorkshopPopupDialog shop = OpenWorkshop();
		AddVehicle(VehicleType.Wagon, true);
		AddVehicle(VehicleType.Wagon, false);
		Game.Player.AddFridges(FridgeType.Small, 1);
		WorkShopCalculatorDialog calculator = Open(shop.sellButtons[(int)WorkshopPopupDialog.Goods.Wagon]);

		calculator.AmountSlider.SetNormalizedValue(1.0f);
		Assert.Equal("285", calculator.priceText.goldText.Text);
		// No peasant is free; selling both wagons frees their crews.
		Assert.Equal("2", calculator.freePeasantsText.Text);
		Touch(calculator, WorkShopCalculatorDialog.ButtonId.Sell);

		// 2 x 125 - 40 for the broken one + 75 for the ice box on them.
		Assert.Equal(1285.0f, Game.Player.Money);
		Assert.Equal(0, Game.Player.GetVehicleNoOfType(VehicleType.Wagon));
		Assert.Equal(0, Game.Player.GetFridgeNoOfType(FridgeType.Small));
		// The two sold wagons return to the stock: 3 + 2 = 5.
		Assert.Equal(5, shop.WagonCount());
	}

	[Fact]
	public void RepairMendsBrokenWagonForItsPrice()
	{
		WorkshopPopupDialog shop = OpenWorkshop();
		Vehicle wagon = Game.Player.GetVehicleListOfType(VehicleType.SimpleWagon)[0];
		wagon.SetBroken(true);
		WorkShopCalculatorDialog calculator = Open(shop.repairButtons[(int)WorkshopPopupDialog.Goods.SimpleWagon]);

		Touch(calculator, WorkShopCalculatorDialog.ButtonId.Sell);

		Assert.False(wagon.IsBroken());
		Assert.Equal(300, Game.Player.TotalCapacity);
		// The repair costs 40 and restores the wagon's 300 capacity.
		Assert.Equal(960.0f, Game.Player.Money);
	}

	[Fact]
	public void HorsesAreBoughtOnePerWagonAndSoldBack()
	{
		WorkshopPopupDialog shop = OpenWorkshop();
		WorkShopCalculatorDialog calculator = Open(shop.buyButtons[(int)WorkshopPopupDialog.Goods.Horses]);
		// Horses go one per wagon, so there is no amount slider. Buying shows 150 in the travel
		// text, and selling shows 100.
		Assert.Equal("150", calculator.travelText.Text);
		Assert.False(calculator.AmountSlider.gameObject.activeSelf);
		Touch(calculator, WorkShopCalculatorDialog.ButtonId.Buy);

		Assert.Equal(1, Game.Player.GetHorseCount());
		// A horse costs 80 (1000 - 920) and sells back for 40, and the stock goes from 10 to 9 and
		// back.
		Assert.Equal(920.0f, Game.Player.Money);
		Assert.Equal(9, shop.SuperHorsesCount());

		calculator = Open(shop.sellButtons[(int)WorkshopPopupDialog.Goods.Horses]);
		Assert.Equal("100", calculator.travelText.Text);
		Touch(calculator, WorkShopCalculatorDialog.ButtonId.Sell);

		Assert.Equal(0, Game.Player.GetHorseCount());
		Assert.Equal(960.0f, Game.Player.Money);
		Assert.Equal(10, shop.SuperHorsesCount());
	}

	[Fact]
	public void IceBoxIsBoughtForAWagonAndSoldBack()
	{
		WorkshopPopupDialog shop = OpenWorkshop();
		AddVehicle(VehicleType.Wagon, false);
		WorkShopCalculatorDialog calculator = Open(shop.buyButtons[(int)WorkshopPopupDialog.Goods.SmallIceBox]);
		Assert.Equal("Ice capacity: 400kg", calculator.iceCapacityText.Text);
		// A small ice box adds 400 kg of ice capacity, which brings the total to 700 kg.
		Assert.Equal("700kg", calculator.totalCapacityText.Text);
		Touch(calculator, WorkShopCalculatorDialog.ButtonId.Buy);

		Assert.Equal(1, Game.Player.GetFridgeNoOfType(FridgeType.Small));
		Assert.Equal(400, Game.Player.GetIceCapacity());
		Assert.Equal(700, Game.Player.TotalCapacity);
		// The ice box costs 150 (1000 - 850) and sells back for 75 (850 + 75 = 925).
		Assert.Equal(850.0f, Game.Player.Money);

		calculator = Open(shop.sellButtons[(int)WorkshopPopupDialog.Goods.SmallIceBox]);
		Assert.Equal("Ice capacity: 0kg", calculator.iceCapacityText.Text);
		Touch(calculator, WorkShopCalculatorDialog.ButtonId.Sell);

		Assert.Equal(0, Game.Player.GetFridgeNoOfType(FridgeType.Small));
		Assert.Equal(925.0f, Game.Player.Money);
	}

	/// <summary>
	/// The cases, in order: buying three wagons without enough people, and selling the added wagon
	/// while carrying 400 food. Then fitting an ice box while carrying 750 food, and selling the
	/// only simple wagon. Last, buying a small or a big ice box when the one cart already holds an
	/// ice box.
	/// </summary>
	[Theory]
	[InlineData(WorkshopPopupDialog.Goods.Wagon, WorkShopCalculatorDialog.ButtonId.Buy, 0, 0, 0, "Do 3 nowych pojazdów potrzebujesz 4 ludzi. Brakuje Ci 1 ludzi.")]
	[InlineData(WorkshopPopupDialog.Goods.Wagon, WorkShopCalculatorDialog.ButtonId.Sell, 1, 400, 0, "Po sprzedaży 1 pojazdów zabraknie 100kg miejsca na Twoje towary.")]
	[InlineData(WorkshopPopupDialog.Goods.SmallIceBox, WorkShopCalculatorDialog.ButtonId.Buy, 1, 750, 0, "Po zamontowaniu 1 lodówek zabraknie 50kg miejsca na Twoje towary.")]
	[InlineData(WorkshopPopupDialog.Goods.SimpleWagon, WorkShopCalculatorDialog.ButtonId.Sell, 0, 0, 0, "Nie możesz sprzedać wszystkich wozów.")]
	[InlineData(WorkshopPopupDialog.Goods.SmallIceBox, WorkShopCalculatorDialog.ButtonId.Buy, 0, 0, 1, "Masz za mało wozów na 1 lodówek. Na jednym wozie mieści się jedna lodówka.")]
	[InlineData(WorkshopPopupDialog.Goods.BigIceBox, WorkShopCalculatorDialog.ButtonId.Buy, 0, 0, 1, "Masz za mało krytych wozów na 1 dużych lodówek. Na jednym wozie mieści się jedna lodówka.")]
	public void RefusalIsExplainedAndNothingIsTraded(WorkshopPopupDialog.Goods goods, WorkShopCalculatorDialog.ButtonId id,
		int wagons, int food, int boxes, string message)
	{
		WorkshopPopupDialog shop = OpenWorkshop();
		BelvilorPlayer player = Game.Player;
		// Any positive wagons adds exactly one Wagon, matching the final count of 1 + wagons only
		// for 0 or 1.
		if (wagons > 0)
		{
			AddVehicle(VehicleType.Wagon, false);
		}
		player.AddGood(GoodType.Food, food);
		player.AddFridges(goods == WorkshopPopupDialog.Goods.BigIceBox ? FridgeType.Big : FridgeType.Small, boxes);
		Button[] buttons = id == WorkShopCalculatorDialog.ButtonId.Buy ? shop.buyButtons : shop.sellButtons;
		WorkShopCalculatorDialog calculator = Open(buttons[(int)goods]);

		// The slider is pushed to its end so the largest amount is tried.
		calculator.AmountSlider.SetNormalizedValue(1.0f);
		Touch(calculator, id);

		Assert.Equal(message, Belvilor.Instance.GetStoryEventPopupDialog.Message.Text);
		// The refused trade keeps the calculator open, the money at 1000, and the boot's cart plus
		// any added wagon.
		Assert.True(calculator.IsVisible());
		Assert.Equal(1000.0f, player.Money);
		Assert.Equal(1 + wagons, player.GetCartsNo());
	}

	[Fact]
	public void MaxAndTypedTextStopAtTheWorkshopStock()
	{
		WorkshopPopupDialog shop = OpenWorkshop();
		WorkShopCalculatorDialog calculator = Open(shop.buyButtons[(int)WorkshopPopupDialog.Goods.Wagon]);

		Touch(calculator, WorkShopCalculatorDialog.ButtonId.Max);
		// Max stops at the stock of 3 wagons, which cost 750 at 250 each.
		Assert.Equal("3", calculator.amountTextArea.Text.Text);
		Assert.Equal("750", calculator.priceText.goldText.Text);

		calculator.AmountSlider.SetNormalizedValue(0.0f);
		calculator.amountTextArea.TypeText("9");
		// A typed 9 is clamped to the stock of 3 and moves the slider to its end.
		Assert.Equal("3", calculator.amountTextArea.Text.Text);
		Assert.Equal(1.0f, calculator.AmountSlider.NormalizedValue);
		Assert.Equal("750", calculator.priceText.goldText.Text);

		calculator.amountTextArea.TypeText("0");
		// A typed 0 is raised to the minimum of 1.
		Assert.Equal("1", calculator.amountTextArea.Text.Text);
		Assert.Equal("250", calculator.priceText.goldText.Text);
	}
}
