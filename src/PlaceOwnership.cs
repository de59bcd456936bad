/// <summary>
/// Who rules a place: one of the two capitals, or nobody.
/// </summary>
public enum PlaceOwnership
{
	Independent,
	Ovoros,
	Vergotto
}
