/// <summary>
/// The tutorial's quests in the order they are played (as EpisodeType's tutorial episodes go):
/// sell the ring, hire a carter, buy goods, make the first journey.
/// </summary>
public enum TutorialQuestType
{
	SellRing,
	HireCarter,
	BuyGoods,
	FirstTravel
}
