using System.Collections.Generic;

/// <summary>
/// The story quests of a game, by quest id.
/// </summary>
public class StoryQuestCollection
{
	private Dictionary<int, Quest> m_Quests = new Dictionary<int, Quest>();

	public bool HasQuest(int questId)
	{
		return m_Quests.ContainsKey(questId);
	}

	public Quest GetQuest(int questId)
	{
		return m_Quests[questId];
	}

	public void Add(int questId, Quest quest)
	{
		m_Quests[questId] = quest;
	}

	public List<Quest> GetQuests()
	{
		return new List<Quest>(m_Quests.Values);
	}
}
