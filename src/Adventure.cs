using System.Collections.Generic;

/// <summary>
/// The quest state of a game: story quests, tutorial quests and the other quests (council and
/// the like).
/// </summary>
public class Adventure
{
	/// <summary>
	/// Steps of the SellRing tutorial quest: go to the magic shop, sell the ring.
	/// </summary>
	public const int SELL_RING_STEPS = 2;

	private static Adventure m_Instance;

	private StoryQuestCollection m_StoryQuests = new StoryQuestCollection();
	private TutorialQuestCollection m_TutorialQuests = new TutorialQuestCollection();
	private List<Quest> m_Quests = new List<Quest>();
	private bool m_TutorialFinished;
	private TutorialQuest m_CurrentTutorialQuest;

	public static Adventure Instance
	{
		get { return m_Instance; }
	}

	/// <summary>
	/// A new game starts the tutorial at SellRing, step 0, and the main character gets the ring to
	/// sell. World.NewGame must have run.
	/// </summary>
	public static void NewGame()
	{
		m_Instance = new Adventure();

		TutorialQuest sellRing = new TutorialQuest(TutorialQuestType.SellRing, SELL_RING_STEPS);
		m_Instance.m_TutorialQuests.Add(sellRing);
		m_Instance.m_CurrentTutorialQuest = sellRing;

		World.Instance.MainCharacter.AddItem(ItemsFactory.BuildItem(ItemType.BloodlineRing, ItemType.UNDEFINED), false);
	}

	public StoryQuestCollection StoryQuests
	{
		get { return m_StoryQuests; }
	}

	public TutorialQuestCollection TutorialQuests
	{
		get { return m_TutorialQuests; }
	}

	public List<Quest> Quests
	{
		get { return m_Quests; }
	}

	public bool TutorialFinished
	{
		get { return m_TutorialFinished; }
		set { m_TutorialFinished = value; }
	}

	public TutorialQuest CurrentTutorialQuest
	{
		get { return m_CurrentTutorialQuest; }
		set { m_CurrentTutorialQuest = value; }
	}

	public bool QuestRelatedToPalaceExists(PlaceId placeId)
	{
		return QuestRelatedToBuildingExists(placeId, BuildingType.Palace);
	}

	public bool QuestRelatedToTownHallExists(PlaceId placeId)
	{
		return QuestRelatedToBuildingExists(placeId, BuildingType.Townhall);
	}

	/// <summary>
	/// True with the given chance in percent (0 never, 100 always).
	/// </summary>
	public bool Percent(int percentage)
	{
		return UnityEngine.Random.Range(0, 100) < percentage;
	}

	/// <summary>
	/// Whether a quest of any collection, neither finished nor failed, is tied to this building of
	/// the place.
	/// </summary>
	private bool QuestRelatedToBuildingExists(PlaceId placeId, BuildingType building)
	{
		List<Quest> quests = new List<Quest>(m_Quests);
		quests.AddRange(m_StoryQuests.GetQuests());
		quests.AddRange(m_TutorialQuests.GetQuests());

		foreach (Quest quest in quests)
		{
			if (quest.RelatedPlace == placeId && quest.RelatedBuilding == building && !quest.IsFinished() && !quest.IsFailed)
			{
				return true;
			}
		}
		return false;
	}
}
