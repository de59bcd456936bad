/// <summary>
/// The quest families, one per episode factory of EpisodesFactory.
/// </summary>
public enum QuestCategory
{
	UNDEFINED,
	TutorialQuest,
	StoryQuest,
	RankUpQuest,
	CouncilQuest,
	SideQuest,
	SeaCaptainQuest,
	AirCaptainQuest
}
