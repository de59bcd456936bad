using System.Collections.Generic;

/// <summary>
/// The diamond dealer of a place's magic shop.
/// </summary>
public class Cantor
{
	public const int START_DIAMONDS = 20;
	public const float DIAMOND_PRICE = 100.0f;
	public const float DIAMOND_SELL_PRICE = 90.0f;
	public const int MIN_DELIVERY = 5;
	public const int MAX_DELIVERY = 15;

	private int m_DiamondsAmount = START_DIAMONDS;
	// The arrival of each player (BelvilorPlayer.ArrivalCount) the shop last saw.
	private Dictionary<PlayerType, int> m_SeenArrivals = new Dictionary<PlayerType, int>();

	public Cantor(Place place)
	{
	}

	public int DiamondsAmount
	{
		get { return m_DiamondsAmount; }
	}

	public float DiamondPriceBuy
	{
		get { return DIAMOND_PRICE; }
	}

	public float DiamondPriceSell
	{
		get { return DIAMOND_SELL_PRICE; }
	}

	public void AddDiamonds(int amount)
	{
		m_DiamondsAmount += amount;
	}

	public void RemoveDiamonds(int amount)
	{
		m_DiamondsAmount -= amount;
	}

	/// <summary>
	/// True on the first call in each visit of the current player to the place: every arrival
	/// counts as a new visit, even two on the same day.
	/// </summary>
	public bool IsNewVisit()
	{
		BelvilorPlayer player = World.Instance.CurrentPlayer;
		int seen;
		if (m_SeenArrivals.TryGetValue(player.Type, out seen) && seen == player.ArrivalCount)
		{
			return false;
		}
		m_SeenArrivals[player.Type] = player.ArrivalCount;
		return true;
	}

	public void RandomDiamondsDelivery()
	{
		m_DiamondsAmount += UnityEngine.Random.Range(MIN_DELIVERY, MAX_DELIVERY + 1);
	}
}
