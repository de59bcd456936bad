/// <summary>
/// Adds no members to Dialog; it serves as a separate type.
/// </summary>
public class PlaceInfoDialog : Dialog
{
}
