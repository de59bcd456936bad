/// <summary>
/// Each value is one above WorkShopCalculatorDialog.WorkshopItem's, which SetUpParams relies on.
/// </summary>
public enum VehicleType
{
	UNDEFINED,
	SimpleWagon,
	Wagon,
	CoveredWagon,
	AirShip,
	SeaShip
}
