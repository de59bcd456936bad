/// <summary>
/// The school of a place: trains specialists for a price that grows with their rank level.
/// </summary>
public class School
{
	private static readonly float[] TRAIN_PRICES = { 200.0f, 500.0f, 1000.0f };

	private Place m_Place;

	public School(Place place)
	{
		m_Place = place;
	}

	public Place Place
	{
		get { return m_Place; }
	}

	public float GetTrainPrice(Specialist specialist)
	{
		return TRAIN_PRICES[specialist.RankLevel];
	}
}
