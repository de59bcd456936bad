/// <summary>
/// A storage a player of rank Citizen can buy at the town hall; a capital's costs more.
/// </summary>
public class Storage
{
	public const float PURCHASE_COST = 2500.0f;
	public const float CAPITAL_PURCHASE_COST = 4000.0f;

	private bool m_IsBuyed;
	private float m_LastPurchaseCost;

	public Storage(Place place)
	{
		m_LastPurchaseCost = place.Type == PlaceType.Capital ? CAPITAL_PURCHASE_COST : PURCHASE_COST;
	}

	public bool IsBuyed
	{
		get { return m_IsBuyed; }
		set { m_IsBuyed = value; }
	}

	public float LastPurchaseCost
	{
		get { return m_LastPurchaseCost; }
	}
}
