using System.Collections.Generic;

/// <summary>
/// Display data of a quest: its title and one entry per stage.
/// </summary>
public class QuestInfo
{
	public string title = string.Empty;
	public List<QuestStepInfo> steps;

	public QuestInfo()
	{
		steps = new List<QuestStepInfo>();
	}
}
