/// <summary>
/// Declares no members; inherits everything from Dialog.
/// </summary>
public class HeroDialog : Dialog
{
}
