/// <summary>
/// A guy met in a tavern, who can be hired for a hire cost and a daily pay.
/// </summary>
public class TavernGuy : Guy
{
	public TavernGuy(GuyType type) : base(type)
	{
	}

	public float GetHireCost()
	{
		switch (Type)
		{
			case GuyType.Peasant:
				return 50.0f;
			case GuyType.Specialist:
				return 300.0f;
			case GuyType.SeaCaptain:
				return 1000.0f;
			case GuyType.AirCaptain:
				return 1500.0f;
		}
		return 100.0f;
	}

	public float GetDailyCost()
	{
		switch (Type)
		{
			case GuyType.Peasant:
				return 2.0f;
			case GuyType.Specialist:
				return 10.0f;
			case GuyType.SeaCaptain:
				return 30.0f;
			case GuyType.AirCaptain:
				return 40.0f;
		}
		return 5.0f;
	}
}
