/// <summary>
/// Kinds of episode element; UNDEFINED holds zero, the value of an unset field.
/// </summary>
public enum EpisodeElementType
{
	UNDEFINED,
	DialogAction,
	Condition,
	Branches,
	Action,
	Talk,
	TravelAction,
	QuestSummary,
	MessageAction,
	QuestFail,
	TravelSmuggle
}
