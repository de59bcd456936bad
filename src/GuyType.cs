/// <summary>
/// Five kinds of people: peasants, citizens, specialists, and sea and air captains.
/// </summary>
public enum GuyType
{
	Peasant,
	Citizen,
	Specialist,
	SeaCaptain,
	AirCaptain
}
