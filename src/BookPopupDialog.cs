/// <summary>
/// A PopupDialog subclass that declares no members of its own.
/// </summary>
public class BookPopupDialog : PopupDialog
{
}
