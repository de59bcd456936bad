/// <summary>
/// A Dialog subclass with an empty body.
/// </summary>
public class MapDialog : Dialog
{
}
