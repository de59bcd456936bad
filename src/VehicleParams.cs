/// <summary>
/// The factory values of a vehicle type: what a new vehicle carries, the crew it needs and its
/// price at a workshop.
/// </summary>
public class VehicleParams
{
	private int m_FactoryCapacity;
	private int m_Crew;
	private float m_BuyPrice;

	public VehicleParams(int factoryCapacity, int crew, float buyPrice)
	{
		m_FactoryCapacity = factoryCapacity;
		m_Crew = crew;
		m_BuyPrice = buyPrice;
	}

	public int FactoryCapacity
	{
		get { return m_FactoryCapacity; }
	}

	public int Crew
	{
		get { return m_Crew; }
	}

	public float BuyPrice
	{
		get { return m_BuyPrice; }
	}
}
