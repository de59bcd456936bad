/// <summary>
/// Answers the conditions of episode trees. The End* cargo conditions ask whether the player
/// carries the good they name. The travel hazards (Sea*, Air*, Road*) and the End conditions that
/// name no good (EndZwietrzenie, EndFake, EndInsurance) are decided by travel code that is not part
/// of this game's sources; they answer false.
/// </summary>
public static class ConditionExecutor
{
	public static bool CheckCondition(ConditionType type, BelvilorPlayer player)
	{
		GoodType good = GetCargoGood(type);
		if (good == GoodType.UNDEFINED)
		{
			return false;
		}
		return player.HasGood(good);
	}

	/// <summary>
	/// The good an End* cargo condition names; UNDEFINED for every other condition.
	/// </summary>
	private static GoodType GetCargoGood(ConditionType type)
	{
		switch (type)
		{
			case ConditionType.EndZepsuteJedzenie:
				return GoodType.Food;
			case ConditionType.EndMoleHides:
				return GoodType.Hides;
			case ConditionType.EndMoleClothes:
				return GoodType.Clothes;
			case ConditionType.EndMoleCarpets:
				return GoodType.Carpets;
			case ConditionType.EndKornikiWood:
				return GoodType.Wood;
			case ConditionType.EndKornikiTools:
				return GoodType.Tools;
			case ConditionType.EndRoadThiefJewelry:
			case ConditionType.EndSeaThiefJewelry:
			case ConditionType.EndAirThiefJewelry:
				return GoodType.Jewelry;
			case ConditionType.EndRoadThiefPorcelain:
			case ConditionType.EndSeaThiefPorcelain:
			case ConditionType.EndAirThiefPorcelain:
				return GoodType.Porcelain;
			case ConditionType.EndRoadThiefArms:
			case ConditionType.EndSeaThiefArms:
			case ConditionType.EndAirThiefArms:
			case ConditionType.EndArms:
				return GoodType.Arms;
			case ConditionType.EndRoadThiefSpices:
			case ConditionType.EndSeaThiefSpices:
			case ConditionType.EndAirThiefSpices:
				return GoodType.Spices;
			default:
				return GoodType.UNDEFINED;
		}
	}
}
