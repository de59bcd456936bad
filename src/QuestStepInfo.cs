/// <summary>
/// Display data of one quest stage: the title of its picture and whether it is a special stage.
/// </summary>
public class QuestStepInfo
{
	public string imageTitle = string.Empty;
	public bool isSpecial;

	public QuestStepInfo(bool isSpecial)
	{
		this.isSpecial = isSpecial;
	}
}
