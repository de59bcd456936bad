/// <summary>
/// The shrine of a place.
/// </summary>
public class Shrine
{
	private Place m_Place;

	public Shrine(Place place)
	{
		m_Place = place;
	}

	public Place Place
	{
		get { return m_Place; }
	}
}
