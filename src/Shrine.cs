/// <summary>
/// The shrine of a place.
/// </summary>
public class Shrine
{
	public Shrine(Place place)
	{
	}
}
