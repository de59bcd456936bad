/// <summary>
/// Names the council quests; UNDEFINED holds zero, the value an unset field holds.
/// </summary>
public enum CouncilQuestType
{
	UNDEFINED,
	FakeJewelry,
	ArrivalAtTheGates,
	MerchantsAndSmugglers,
	BarbaricMatter,
	ScammingThePirates,
	Neighbours,
	WineForTheCeasar,
	HowToTrainYourDragon,
	TheMermaidSong,
	ShoppingSpree,
	BetweenTheWolves
}
