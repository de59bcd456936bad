/// <summary>
/// The player's rank, lowest first, as PL's RANK_* texts list them. Ranks are compared by value.
/// </summary>
public enum RankType
{
	Beggar,
	Hawker,
	Trader,
	RegisteredTrader,
	Citizen,
	Captain,
	Gildsman,
	Merchant,
	Bourgeois,
	Nobleman
}
