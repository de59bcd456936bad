/// <summary>
/// Declares no members; Dialog supplies everything it does.
/// </summary>
public class TipsDialog : Dialog
{
}
