/*
 * Builds a fresh price table for one market. Each good gets a base price, scaled for villages and
 * for hides at Dunlaar, plus the same start, minimum and maximum stock values from Place. Every
 * call returns a new dictionary with fifteen entries, so markets never share one.
 */
using System.Collections.Generic;

/// <summary>
/// Builds the goods of a market place. Villages sell the everyday goods cheaper and the luxury and
/// special goods dearer than towns; Dunlaar's hides are cheap (as the tavern rumour says).
/// </summary>
public static class WorldBuilderGoods
{
	public const float VILLAGE_NORMAL_FACTOR = 0.9f;
	public const float VILLAGE_OTHER_FACTOR = 1.2f;
	public const float CHEAP_HIDES_FACTOR = 0.7f;

	public static Dictionary<GoodType, GoodMarketProperties> BuildGoodsMarketProperties(bool isTown, PlaceId placeId)
	{
		Dictionary<GoodType, GoodMarketProperties> goods = new Dictionary<GoodType, GoodMarketProperties>();

		// The fourth argument marks everyday goods, which get the village discount; the rest get
		// the village mark-up.
		Add(goods, GoodType.Food, 10.0f, true, isTown, placeId);
		Add(goods, GoodType.OliveOil, 15.0f, true, isTown, placeId);
		Add(goods, GoodType.Clothes, 20.0f, true, isTown, placeId);
		Add(goods, GoodType.Liquor, 25.0f, true, isTown, placeId);
		Add(goods, GoodType.Hides, 18.0f, true, isTown, placeId);
		Add(goods, GoodType.Tools, 30.0f, true, isTown, placeId);
		Add(goods, GoodType.Wood, 8.0f, true, isTown, placeId);
		Add(goods, GoodType.Ore, 12.0f, true, isTown, placeId);

		Add(goods, GoodType.Carpets, 60.0f, false, isTown, placeId);
		Add(goods, GoodType.Arms, 80.0f, false, isTown, placeId);
		Add(goods, GoodType.Porcelain, 70.0f, false, isTown, placeId);

		Add(goods, GoodType.HillHerb, 40.0f, false, isTown, placeId);
		Add(goods, GoodType.Spices, 50.0f, false, isTown, placeId);
		Add(goods, GoodType.Jewelry, 120.0f, false, isTown, placeId);
		Add(goods, GoodType.Ice, 20.0f, false, isTown, placeId);

		return goods;
	}

	private static void Add(Dictionary<GoodType, GoodMarketProperties> goods, GoodType type, float basePrice,
	                        bool normal, bool isTown, PlaceId placeId)
	{
		float price = basePrice;
		if (!isTown)
		{
			// The factors multiply. Hides at Dunlaar cost about 18 × 0.9 × 0.7 = 11.34 when it is
			// a village and 18 × 0.7 = 12.6 when it is a town. Jewelry in any village costs 120 ×
			// 1.2 = 144.
			price *= normal ? VILLAGE_NORMAL_FACTOR : VILLAGE_OTHER_FACTOR;
		}
		if (type == GoodType.Hides && placeId == PlaceId.Dunlaar)
		{
			price *= CHEAP_HIDES_FACTOR;
		}
		// Assigns through the indexer, so adding a type twice keeps the last price instead of
		// throwing.
		goods[type] = new GoodMarketProperties(price, Place._STOCK_START_QTY, Place._MIN_STOCK_QTY, Place._MAX_STOCK_QTY);
	}
}
