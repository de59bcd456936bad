/// <summary>
/// Declares no members; all behaviour is inherited from Dialog.
/// </summary>
public class CartsDialog : Dialog
{
}
