using System.Collections.Generic;
using PelsaRel.Statistics;
using UnityEngine;

/// <summary>
/// The market of a place: the price and stock of each good, moving every day along a trend with
/// the tuning Place.LoadParams read, and the history of both (priceTrend, amountTrend).
/// Prices stay within the good's base price -/+ Place.PRICE_DIFFERENCE, stock within the good's
/// bounds.
/// </summary>
public class Market
{
	private Place m_Place;
	private Dictionary<GoodType, float> m_Prices = new Dictionary<GoodType, float>();
	private Dictionary<GoodType, float> m_Amounts = new Dictionary<GoodType, float>();
	// The daily relative drift each value currently follows.
	private Dictionary<GoodType, float> m_PriceDrift = new Dictionary<GoodType, float>();
	private Dictionary<GoodType, float> m_AmountDrift = new Dictionary<GoodType, float>();
	private HashSet<GoodType> m_LowestPrice = new HashSet<GoodType>();

	/// <summary>
	/// One value per day, the oldest first; the day the market was built is the first.
	/// </summary>
	public Dictionary<GoodType, Series> priceTrend = new Dictionary<GoodType, Series>();
	public Dictionary<GoodType, Series> amountTrend = new Dictionary<GoodType, Series>();

	public Market(Place place)
	{
		m_Place = place;
		foreach (KeyValuePair<GoodType, GoodMarketProperties> good in place.GoodsMarketProperties)
		{
			m_Prices[good.Key] = good.Value.BasePrice;
			m_Amounts[good.Key] = good.Value.StartAmount;
			m_PriceDrift[good.Key] = Random.Range(Place.PRICE_MIN_TREND, Place.PRICE_MAX_TREND);
			m_AmountDrift[good.Key] = Random.Range(Place.AMOUNT_MIN_TREND, Place.AMOUNT_MAX_TREND);
			priceTrend[good.Key] = new Series();
			amountTrend[good.Key] = new Series();
			Record(good.Key);
		}
	}

	public int GetGoodAmount(GoodType type)
	{
		float amount;
		if (m_Amounts.TryGetValue(type, out amount))
		{
			return Mathf.RoundToInt(amount);
		}
		return 0;
	}

	/// <summary>
	/// Today's price; while the lowest price is enabled for the good, that lowest price.
	/// </summary>
	private float GetPrice(GoodType type)
	{
		if (m_LowestPrice.Contains(type))
		{
			return GetMinPrice(type);
		}
		float price;
		if (m_Prices.TryGetValue(type, out price))
		{
			return price;
		}
		return 0.0f;
	}

	/// <summary>
	/// The lowest price the good can have at this market.
	/// </summary>
	public float GetMinPrice(GoodType type)
	{
		return GetBasePrice(type) * (1.0f - Place.PRICE_DIFFERENCE);
	}

	/// <summary>
	/// The highest price the good can have at this market.
	/// </summary>
	private float GetMaxPrice(GoodType type)
	{
		return GetBasePrice(type) * (1.0f + Place.PRICE_DIFFERENCE);
	}

	public void EnableLowestPrice(GoodType type, bool enable)
	{
		if (enable)
		{
			m_LowestPrice.Add(type);
		}
		else
		{
			m_LowestPrice.Remove(type);
		}
	}

	/// <summary>
	/// The day advance: every price and stock takes one step along its drift, and both are
	/// recorded.
	/// </summary>
	public void OnNewDay()
	{
		foreach (KeyValuePair<GoodType, GoodMarketProperties> good in m_Place.GoodsMarketProperties)
		{
			GoodType type = good.Key;

			m_PriceDrift[type] = NextDrift(m_PriceDrift[type], Place.PRICE_MIN_TREND, Place.PRICE_MAX_TREND,
			                               Place.PRICE_CHANGE, Place.PRICE_OPPOSITE);
			float price = m_Prices[type] * (1.0f + DailyChange(m_PriceDrift[type], Place.PRICE_TREND, Place.PRICE_MAXCAP));
			m_Prices[type] = Mathf.Clamp(price, GetMinPrice(type), GetMaxPrice(type));

			m_AmountDrift[type] = NextDrift(m_AmountDrift[type], Place.AMOUNT_MIN_TREND, Place.AMOUNT_MAX_TREND,
			                                Place.AMOUNT_CHANGE, Place.AMOUNT_OPPOSITE);
			float amount = m_Amounts[type] * (1.0f + DailyChange(m_AmountDrift[type], Place.AMOUNT_TREND, Place.AMOUNT_MAXCAP));
			m_Amounts[type] = Mathf.Clamp(amount, good.Value.MinAmount, good.Value.MaxAmount);

			Record(type);
		}
	}

	private float GetBasePrice(GoodType type)
	{
		GoodMarketProperties properties;
		if (m_Place.GoodsMarketProperties.TryGetValue(type, out properties))
		{
			return properties.BasePrice;
		}
		return 0.0f;
	}

	private void Record(GoodType type)
	{
		priceTrend[type].Add(GetPrice(type));
		amountTrend[type].Add(GetGoodAmount(type));
	}

	/// <summary>
	/// With changeChance the drift changes: with oppositeChance it turns against itself, otherwise
	/// it takes a new random value; it always stays within minTrend..maxTrend.
	/// </summary>
	private static float NextDrift(float drift, float minTrend, float maxTrend, float changeChance, float oppositeChance)
	{
		if (Random.value < changeChance)
		{
			if (Random.value < oppositeChance && drift != 0.0f)
			{
				drift = -drift;
			}
			else
			{
				drift = Random.Range(minTrend, maxTrend);
			}
		}
		return Mathf.Clamp(drift, minTrend, maxTrend);
	}

	/// <summary>
	/// The drift plus a random part of at most maxRandomCap either way, at most maxChange either
	/// way.
	/// </summary>
	private static float DailyChange(float drift, float maxChange, float maxRandomCap)
	{
		float change = drift + Random.Range(-maxRandomCap, maxRandomCap);
		return Mathf.Clamp(change, -maxChange, maxChange);
	}
}
