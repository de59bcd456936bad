/// <summary>
/// Dialog subclass declaring no members of its own.
/// </summary>
public class QuestsDialog : Dialog
{
}
