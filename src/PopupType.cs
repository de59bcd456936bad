/// <summary>
/// One value per popup that Belvilor instantiates from its PopupReference list; the prefab of each
/// is "Dialogs/" plus the popup's class name.
/// </summary>
public enum PopupType
{
	MagicShop,
	MagicShopBuy,
	MagicShopSell,
	Talk,
	Tavern,
	TownHall,
	Train,
	School,
	Workshop,
	WorkShopCalculator,
	Market,
	StoryEvent,
	Decission,
	DialogAction,
	ItemInfo,
	Map
}
