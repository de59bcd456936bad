/// <summary>
/// Kinds of building; UNDEFINED holds zero, so an unset field reads as UNDEFINED.
/// </summary>
public enum BuildingType
{
	UNDEFINED,
	Market,
	Workshop,
	Tavern,
	Palace,
	Townhall,
	MagicShop,
	Airport,
	Shrine,
	Bank,
	Seaport,
	School,
	MerchantGuild,
	Mine,
	Ruins,
	PortWareHouse,
	Brothel,
	Storage
}
