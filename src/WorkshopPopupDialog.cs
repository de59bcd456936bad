using UnityEngine;

/// <summary>
/// The workshop of the current place: wagons, horses and ice boxes to buy and sell, broken wagons to
/// repair. Each button opens the WorkShopCalculatorDialog for its goods and mode; as the
/// calculator's receiver the workshop applies the amount accepted there, at the total the calculator
/// shows. The stock of wagons and horses is filled anew on each visit of the player to the place.
/// </summary>
public class WorkshopPopupDialog : PopupDialog, ICalculatorMessagesReceiver
{
	public enum Goods
	{
		SimpleWagon,
		Wagon,
		CoveredWagon,
		Horses,
		SmallIceBox,
		BigIceBox
	}

	// Button ids: the goods plus the offset of the mode.
	public const int BUY_ID = 0;
	public const int SELL_ID = 10;
	public const int REPAIR_ID = 20;

	public const int SIMPLE_WAGONS_STOCK = 5;
	public const int WAGONS_STOCK = 3;
	public const int COVERED_WAGONS_STOCK = 2;
	public const int SUPER_HORSES_STOCK = 10;

	/// <summary>
	/// Indexed by Goods.
	/// </summary>
	public Button[] buyButtons;
	public Button[] sellButtons;
	/// <summary>
	/// Indexed by Goods, the three wagons only.
	/// </summary>
	public Button[] repairButtons;

	private int m_SimpleWagons = 0;
	private int m_Wagons = 0;
	private int m_CoveredWagons = 0;
	private int m_SuperHorses = 0;

	private PlaceId m_StockPlace = PlaceId.UNDEFINED;
	private int m_StockVisitDay = int.MinValue;

	public override void OnInitialize()
	{
		base.OnInitialize();
		for (int i = 0; i <= (int)Goods.BigIceBox; i++)
		{
			buyButtons[i].Id = BUY_ID + i;
			sellButtons[i].Id = SELL_ID + i;
		}
		for (int i = 0; i <= (int)Goods.CoveredWagon; i++)
		{
			repairButtons[i].Id = REPAIR_ID + i;
		}
	}

	public int SimpleWagonCount()
	{
		return m_SimpleWagons;
	}

	public int WagonCount()
	{
		return m_Wagons;
	}

	public int CoveredWagon()
	{
		return m_CoveredWagons;
	}

	public int SuperHorsesCount()
	{
		return m_SuperHorses;
	}

	public float GetVehicleBuyPrice(VehicleType type)
	{
		return World.Instance.GetVehicleBuyPrice(type);
	}

	public float GetVehicleSellPrice(VehicleType type)
	{
		return World.Instance.GetVehicleSellPrice(type);
	}

	public float GetVehicleRepairPrice()
	{
		return World.Instance.GetVehicleRepairPrice();
	}

	public override void OnShow()
	{
		base.OnShow();
		BelvilorPlayer player = Belvilor.Instance.GetCurrentPlayer();
		int visitDay = player.GetLastVisitDayAtPlace(player.CurrentPlaceId);
		if (player.CurrentPlaceId != m_StockPlace || visitDay != m_StockVisitDay)
		{
			m_StockPlace = player.CurrentPlaceId;
			m_StockVisitDay = visitDay;
			m_SimpleWagons = SIMPLE_WAGONS_STOCK;
			m_Wagons = WAGONS_STOCK;
			m_CoveredWagons = COVERED_WAGONS_STOCK;
			m_SuperHorses = SUPER_HORSES_STOCK;
		}
		Belvilor.Instance.OnEnterBuilding(BuildingType.Workshop);
	}

	public override void OnHide()
	{
		base.OnHide();
		Belvilor.Instance.OnLeaveBuilding(BuildingType.Workshop);
	}

	public override void OnEscapeKeyUp()
	{
		base.OnEscapeKeyUp();
		Belvilor.Instance.OnLeaveBuilding(BuildingType.Workshop);
	}

	public override void OnButtonTouchUp(int id)
	{
		base.OnButtonTouchUp(id);
		if (id >= REPAIR_ID && id <= REPAIR_ID + (int)Goods.CoveredWagon)
		{
			OpenCalculator((Goods)(id - REPAIR_ID), TradeMode.Repair);
		}
		else if (id >= SELL_ID && id <= SELL_ID + (int)Goods.BigIceBox)
		{
			OpenCalculator((Goods)(id - SELL_ID), TradeMode.Sell);
		}
		else if (id >= BUY_ID && id <= BUY_ID + (int)Goods.BigIceBox)
		{
			OpenCalculator((Goods)(id - BUY_ID), TradeMode.Buy);
		}
	}

	private void OpenCalculator(Goods goods, TradeMode tradeMode)
	{
		BelvilorPlayer player = Belvilor.Instance.GetCurrentPlayer();
		WorkShopCalculatorDialog calculator = Belvilor.Instance.GetWorkShopCalculatorDialog;
		calculator.SetMessagesReceiver(this);
		switch (goods)
		{
			case Goods.SimpleWagon:
				calculator.SetUpParams(VehicleType.SimpleWagon, tradeMode, player);
				break;
			case Goods.Wagon:
				calculator.SetUpParams(VehicleType.Wagon, tradeMode, player);
				break;
			case Goods.CoveredWagon:
				calculator.SetUpParams(VehicleType.CoveredWagon, tradeMode, player);
				break;
			case Goods.Horses:
				calculator.SetUpHorseParams(tradeMode, player);
				break;
			case Goods.SmallIceBox:
				calculator.SetUpFridgeParams(FridgeType.Small, tradeMode, player);
				break;
			case Goods.BigIceBox:
				calculator.SetUpFridgeParams(FridgeType.Big, tradeMode, player);
				break;
		}
		calculator.Activate();
	}

	/// <summary>
	/// Applies the trade the calculator was set up for. The totals are the calculator's: a sold
	/// wagon pays its price less the repair of a broken one plus the ice boxes sold with it, a repair
	/// costs the repair price of each vehicle.
	/// </summary>
	public void OnCalculatorAcceptClicked(int amount)
	{
		WorkShopCalculatorDialog calculator = Belvilor.Instance.GetWorkShopCalculatorDialog;
		WorkShopCalculatorDialog.CaluclatorParams calculatorParams = calculator.calculatorParams;
		BelvilorPlayer player = Belvilor.Instance.GetCurrentPlayer();
		TradeMode tradeMode = calculatorParams.TradeMode;
		float total = calculatorParams.price * amount;

		switch (calculator.ShopItem)
		{
			case WorkShopCalculatorDialog.WorkshopItem.Horse:
				if (tradeMode == TradeMode.Buy)
				{
					player.AddHorses(amount);
					m_SuperHorses -= amount;
				}
				else
				{
					player.RemoveHorses(amount);
					m_SuperHorses += amount;
				}
				break;

			case WorkShopCalculatorDialog.WorkshopItem.Fridge:
				if (tradeMode == TradeMode.Buy)
				{
					player.AddFridges(calculatorParams.FridgeType, amount);
				}
				else
				{
					player.RemoveFridges(calculatorParams.FridgeType, amount);
				}
				break;

			default:
				VehicleType vehicleType = calculatorParams.VehicleType;
				if (tradeMode == TradeMode.Buy)
				{
					for (int i = 0; i < amount; i++)
					{
						player.AddVehicle(new Vehicle(vehicleType));
					}
					ChangeStock(vehicleType, -amount);
				}
				else if (tradeMode == TradeMode.Sell)
				{
					// Read before the vehicles go: the penalty and the ice boxes follow the
					// calculator's list of the player's vehicles.
					total -= calculatorParams.GetBrokenPenalty(amount);
					if (vehicleType == VehicleType.Wagon || vehicleType == VehicleType.CoveredWagon)
					{
						FridgeType fridgeType = vehicleType == VehicleType.Wagon ? FridgeType.Small : FridgeType.Big;
						total += calculatorParams.GetFridgeBonus(fridgeType, amount);
						player.RemoveFridges(fridgeType, calculatorParams.GetFridgeNumber(fridgeType, amount));
					}
					player.RemoveVehicles(vehicleType, amount);
					ChangeStock(vehicleType, amount);
				}
				else
				{
					total = calculatorParams.GetBrokenPenalty(amount);
					player.RepairVehicles(vehicleType, amount);
				}
				break;
		}

		if (tradeMode == TradeMode.Buy || tradeMode == TradeMode.Repair)
		{
			player.RemoveMoney(total, true);
		}
		else
		{
			player.AddMoney(total, true);
		}
		Activate();
	}

	public void OnCalculatorCancelClicked()
	{
		Activate();
	}

	private void ChangeStock(VehicleType type, int change)
	{
		switch (type)
		{
			case VehicleType.SimpleWagon:
				m_SimpleWagons += change;
				break;
			case VehicleType.Wagon:
				m_Wagons += change;
				break;
			case VehicleType.CoveredWagon:
				m_CoveredWagons += change;
				break;
		}
	}
}
