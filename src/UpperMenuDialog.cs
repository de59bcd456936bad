/// <summary>
/// A Dialog subclass with no members of its own.
/// </summary>
public class UpperMenuDialog : Dialog
{
}
