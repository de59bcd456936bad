/// <summary>
/// The running statistics the game keeps (Stats registers each once).
/// </summary>
public enum StatType
{
	/// <summary>
	/// Travel: days on the road, bridges and ferries passed, and places and buildings visited.
	/// </summary>
	TraveledDays,
	BridgedPassed,
	FerryPassed,
	TownsVisited,
	VillagesVisited,
	BuildingsVisited,

	/// <summary>
	/// Market trade and the money it moves.
	/// </summary>
	MarketTransactions,
	TotalFortune,
	MarketMoneySpent,
	MarketMoneyEarned,
	MarketMoneyProfit,
	MarketTotalWeight,
	GoodsLost,

	TavernBeer,
	TavernVine,
	TavernRum,

	/// <summary>
	/// Crew and specialists: hires, deaths and salary.
	/// </summary>
	CrewHired,
	CrewDied,
	SpecialistHired,
	MoneyOnSalary,

	/// <summary>
	/// Items, and vehicles bought, broken and repaired.
	/// </summary>
	ItemsFound,
	ItemsBought,
	ItemsSold,
	ItemsIdentify,
	CartsBought,
	SeaShipsBought,
	AirShipsBought,
	VehiclesBroken,
	VehiclesRepaired,

	BribeGiven,

	QuestsFailed,
	QuestsSuccess,

	KnifeGameCount,
	KnifeGameBilans,
	LuckCards
}
