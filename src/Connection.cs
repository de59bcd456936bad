/// <summary>
/// A route between two places. A closed route (IsNotAvible) stays on the map but cannot be used.
/// </summary>
public class Connection
{
	public PlaceId idPlace0;
	public PlaceId idPlace1;

	private ConnectionType m_Type;
	private bool m_NotAvible;

	public Connection(PlaceId idPlace0, PlaceId idPlace1, ConnectionType type, bool notAvible)
	{
		this.idPlace0 = idPlace0;
		this.idPlace1 = idPlace1;
		m_Type = type;
		m_NotAvible = notAvible;
	}

	public ConnectionType Type
	{
		get { return m_Type; }
	}

	public bool IsLand()
	{
		return m_Type == ConnectionType.Land;
	}

	public bool IsWater()
	{
		return m_Type == ConnectionType.Water;
	}

	public bool IsAir()
	{
		return m_Type == ConnectionType.Air;
	}

	public bool IsNotAvible()
	{
		return m_NotAvible;
	}

	public void SetNotAvible(bool notAvible)
	{
		m_NotAvible = notAvible;
	}
}
