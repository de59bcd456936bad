public enum GoodType
{
	/// <summary>
	/// UNDEFINED is 0, so default(GoodType) names no real good.
	/// </summary>
	UNDEFINED,

	//Kategoria Normal
	Food,
	OliveOil,
	Clothes,
	Liquor,
	Hides,
	Tools,
	Wood,
	Ore,

	//Kategoria Luxury
	Carpets,
	Arms,
	Porcelain,

	//Kategoria Special
	HillHerb,
	Spices,
	Jewelry,
	Ice,
	
	QuestGoods
}
