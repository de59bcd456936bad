/// <summary>
/// Names the air captain quests; None holds zero, the value of any unset field.
/// </summary>
public enum AirCaptainQuestType
{
	None,
	LeavingAllBehind,
	LeapOfFaith,
	BreathOfFlame,
	BlueSkyBlueSea,
	ShadowOfTheLaw,
	HighFencing,
	NightskySmugllers,
	TasteTheClouds,
	NightskySmugllers2,
	GrandBanquet,
	MechanicalHeart,
	SkyIsTheLimit
}
