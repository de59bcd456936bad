/// <summary>
/// Adds nothing to Dialog and serves only as its own type.
/// </summary>
public class AmuletsDialog : Dialog
{
}
