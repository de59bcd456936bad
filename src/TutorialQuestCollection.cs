/*
 * Keeps tutorial quests keyed by each quest's own Type, so a second quest of a type replaces the
 * first; GetQuests copies the values into a new list.
 */
using System.Collections.Generic;

/// <summary>
/// The tutorial quests of a game, by their type.
/// </summary>
public class TutorialQuestCollection
{
	private Dictionary<TutorialQuestType, TutorialQuest> m_Quests = new Dictionary<TutorialQuestType, TutorialQuest>();

	public bool HasQuest(TutorialQuestType type)
	{
		return m_Quests.ContainsKey(type);
	}

	public TutorialQuest GetQuest(TutorialQuestType type)
	{
		// Throws KeyNotFoundException for a type never added; call HasQuest first.
		return m_Quests[type];
	}

	public void Add(TutorialQuest quest)
	{
		m_Quests[quest.Type] = quest;
	}

	public List<TutorialQuest> GetQuests()
	{
		return new List<TutorialQuest>(m_Quests.Values);
	}
}
