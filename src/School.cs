/// <summary>
/// The school of a place: trains specialists for a price that grows with their rank level.
/// </summary>
public class School
{
	private static readonly float[] TRAIN_PRICES = { 200.0f, 500.0f, 1000.0f };

	public School(Place place)
	{
	}

	public float GetTrainPrice(Specialist specialist)
	{
		return TRAIN_PRICES[specialist.RankLevel];
	}
}
