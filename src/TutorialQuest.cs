/// <summary>
/// A quest of the tutorial, one per TutorialQuestType, starting at stage 0.
/// </summary>
public class TutorialQuest : Quest
{
	private TutorialQuestType m_Type;

	public TutorialQuest(TutorialQuestType type, int stepsNo)
		: base(QuestCategory.TutorialQuest, stepsNo, 0)
	{
		m_Type = type;
	}

	public TutorialQuestType Type
	{
		get
		{
			return m_Type;
		}
	}
}
