/// <summary>
/// ALWAYS is the default; a seasonal place names the season it exists in.
/// </summary>
public enum PlaceExistSeason
{
	ALWAYS,
	SPRING,
	SUMMER,
	AUTUMN,
	WINTER
}
