/// <summary>
/// One callback, OnStringChange, which receives the text area's string.
/// </summary>
public interface ITextAreaMessagesReceiver
{
	void OnStringChange(string str);
}
