/// <summary>
/// A wagon or ship of a player. A broken vehicle carries less until it is repaired.
/// </summary>
public class Vehicle
{
	/// <summary>
	/// Share of the factory capacity a broken vehicle still carries (500 -> 350).
	/// </summary>
	public const float BROKEN_CAPACITY_FACTOR = 0.7f;

	private VehicleType m_Type;
	private int m_FactoryCapacity;
	private bool m_Broken;

	public Vehicle(VehicleType type)
	{
		m_Type = type;
		m_FactoryCapacity = World.Instance.GetVehicleParams(type).FactoryCapacity;
	}

	public VehicleType Type
	{
		get { return m_Type; }
	}

	public int Capacity
	{
		get
		{
			if (m_Broken)
			{
				return UnityEngine.Mathf.RoundToInt(m_FactoryCapacity * BROKEN_CAPACITY_FACTOR);
			}
			return m_FactoryCapacity;
		}
	}

	public bool IsBroken()
	{
		return m_Broken;
	}

	public void SetBroken(bool broken)
	{
		m_Broken = broken;
	}

	/// <summary>
	/// What repairing this vehicle costs: nothing for a sound one.
	/// </summary>
	public float GetRepairPrice()
	{
		if (m_Broken)
		{
			return World.Instance.GetVehicleRepairPrice();
		}
		return 0.0f;
	}
}
