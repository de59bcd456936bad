/// <summary>
/// The starting values of one good at one market: its base price, its starting stock and the
/// bounds its stock stays within.
/// </summary>
public class GoodMarketProperties
{
	private float m_BasePrice;
	private int m_StartAmount;
	private int m_MinAmount;
	private int m_MaxAmount;

	public GoodMarketProperties(float basePrice, int startAmount, int minAmount, int maxAmount)
	{
		m_BasePrice = basePrice;
		m_StartAmount = startAmount;
		m_MinAmount = minAmount;
		m_MaxAmount = maxAmount;
	}

	public float BasePrice
	{
		get { return m_BasePrice; }
	}

	public int StartAmount
	{
		get { return m_StartAmount; }
	}

	public int MinAmount
	{
		get { return m_MinAmount; }
	}

	public int MaxAmount
	{
		get { return m_MaxAmount; }
	}
}
