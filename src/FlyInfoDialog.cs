/// <summary>
/// An empty Dialog subclass, distinct only as a type.
/// </summary>
public class FlyInfoDialog : Dialog
{
}
