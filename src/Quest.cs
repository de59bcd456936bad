using System.Collections.Generic;

/// <summary>
/// A quest: its family, its stages and the current one with the day it started, the day the quest
/// was generated, the time a stage may take, the title and the journal entries.
/// </summary>
public class Quest
{
	private QuestCategory m_Category;
	private int m_StepsNo;
	private int m_CurrentStep;
	private int m_CurrentStepStartDay;
	private int m_GeneratedDay;
	// days a stage may take; 0 when the stages have no time limit
	private int m_StepDuration;
	private string m_Title = string.Empty;
	private List<string> m_BookDescriptions = new List<string>();
	private bool m_Failed;
	private PlaceId m_RelatedPlace;
	private BuildingType m_RelatedBuilding;

	/// <summary>
	/// A new quest: generated, and its current stage started, today.
	/// </summary>
	public Quest(QuestCategory category, int stepsNo, int currentStep)
		: this(category, stepsNo, currentStep, GetToday(), GetToday(), 0)
	{
	}

	/// <summary>
	/// A quest restored with its days.
	/// </summary>
	public Quest(QuestCategory category, int stepsNo, int currentStep, int currentStepStartDay, int generatedDay, int stepDuration)
	{
		m_Category = category;
		m_StepsNo = stepsNo;
		m_CurrentStep = currentStep;
		m_CurrentStepStartDay = currentStepStartDay;
		m_GeneratedDay = generatedDay;
		m_StepDuration = stepDuration;
	}

	private static int GetToday()
	{
		if (World.Instance != null)
		{
			return World.Instance.CurrentDay;
		}
		return 0;
	}

	public QuestCategory Category
	{
		get
		{
			return m_Category;
		}
	}

	public int StepsNo
	{
		get
		{
			return m_StepsNo;
		}
	}

	public int CurrentStep
	{
		get
		{
			return m_CurrentStep;
		}
		set
		{
			m_CurrentStep = value;
		}
	}

	public int CurrentStepStartDay
	{
		get
		{
			return m_CurrentStepStartDay;
		}
	}

	public int GeneratedDay
	{
		get
		{
			return m_GeneratedDay;
		}
	}

	public int StepDuration
	{
		get
		{
			return m_StepDuration;
		}
	}

	public string Title
	{
		get
		{
			return m_Title;
		}
		set
		{
			m_Title = value;
		}
	}

	public List<string> BookDescriptions
	{
		get
		{
			return m_BookDescriptions;
		}
	}

	public PlaceId RelatedPlace
	{
		get
		{
			return m_RelatedPlace;
		}
		set
		{
			m_RelatedPlace = value;
		}
	}

	public BuildingType RelatedBuilding
	{
		get
		{
			return m_RelatedBuilding;
		}
		set
		{
			m_RelatedBuilding = value;
		}
	}

	public bool IsFailed
	{
		get
		{
			return m_Failed;
		}
	}

	public void AddBookDescription(string description)
	{
		m_BookDescriptions.Add(description);
	}

	/// <summary>
	/// The quest is failed because its stage's time ran out.
	/// </summary>
	public void FailByTime()
	{
		m_Failed = true;
	}

	/// <summary>
	/// Every stage is done.
	/// </summary>
	public bool IsFinished()
	{
		return m_CurrentStep >= m_StepsNo;
	}

	/// <summary>
	/// Called when the current stage's time has run out. The base itself fails nothing (a subclass
	/// decides that first, as CouncilQuest does) and answers whether the quest is over through it:
	/// true when it has been failed.
	/// </summary>
	public virtual bool OnCurrentStepTimePassed()
	{
		return m_Failed;
	}
}
