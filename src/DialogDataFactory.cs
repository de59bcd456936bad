/// <summary>
/// Builds the dialog of an episode step with its param formatted into the text ({0}).
/// </summary>
public static class DialogDataFactory
{
	public static DialogData Build(BelvilorPlayer player, DialogDataType type, object param = null)
	{
		DialogData dialogData = new DialogData(type);
		if (param != null)
		{
			dialogData.Text = string.Format(dialogData.Text, param);
		}
		return dialogData;
	}
}
