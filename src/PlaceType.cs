/// <summary>
/// UNDEFINED is what World.GetPlaceType answers for an id that is not on the map. Mines and ruins
/// are places of interest, not settlements.
/// </summary>
public enum PlaceType
{
	UNDEFINED,
	Village,
	Town,
	Capital,
	PlaceOfInterest
}
