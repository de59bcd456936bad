/// <summary>
/// A brothel a player of rank Citizen can buy at the town hall.
/// </summary>
public class Brothel
{
	public const float PURCHASE_COST = 5000.0f;

	private bool m_Buyed;
	private float m_LastPurchaseCost = PURCHASE_COST;

	public bool Buyed
	{
		get { return m_Buyed; }
		set { m_Buyed = value; }
	}

	public float LastPurchaseCost
	{
		get { return m_LastPurchaseCost; }
	}
}
