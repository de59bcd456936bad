/*
 * Checks how Stats keeps each statistic as a local float and mirrors it to Platform.Current. The
 * platform holds a whole int stat plus a long counter for amounts past int.MaxValue. Start boots
 * and zeroes only the listed types, so each test reads values from a known base. The tests cover
 * accumulation, the carry into the long counter, truncation toward zero, the platform value
 * stopping at zero after a loss, and half-to-even rounding in GetIntValue.
 */
using System;
using UnityEngine;
using Xunit;

public class StatsTests
{
	// The table outlives a boot, so each test starts its statistics from zero.
	private static Stats Start(params StatType[] types)
	{
		Game.Boot();
		foreach (StatType type in types)
		{
			Stats.Instance.SetValue(type, 0);
		}
		return Stats.Instance;
	}

	[Fact]
	public void RaisedStatisticsReadBackLocallyAndFromPlatform()
	{
		Stats stats = Start(StatType.TraveledDays, StatType.MarketMoneyEarned);

		stats.IncreaseValue(StatType.TraveledDays, 3);
		stats.IncreaseValue(StatType.TraveledDays, 2);
		stats.IncreaseValue(StatType.MarketMoneyEarned, 12.75f);

		// There is one entry per StatType value, whether it has been set or not.
		Assert.Equal(Enum.GetValues(typeof(StatType)).Length, stats.GetEventsNo());
		Assert.Equal(5, stats.GetValue(StatType.TraveledDays));
		Assert.Equal(12.75f, stats.GetValue(StatType.MarketMoneyEarned));
		Assert.Equal(5, Platform.Current.GetLocalStat(StatType.TraveledDays));
		// 12.75 reaches the platform as 12, its whole part, and the long counter stays 0 while the
		// int stat has room.
		Assert.Equal(12, Platform.Current.GetLocalStat(StatType.MarketMoneyEarned));
		Assert.Equal(0, Platform.Current.GetLocalLongStat(StatType.TraveledDays));
	}

	[Fact]
	public void PassingIntMaxValueCarriesIntoLongCounter()
	{
		Stats stats = Start(StatType.MarketTotalWeight);
		// 2147483000 + 1000 = 2147484000 passes int.MaxValue (2147483647) by 353. That 353 stays
		// in the int stat while the long counter goes from 2 to 3.
		Platform.Current.SetStat(StatType.MarketTotalWeight, 2147483000);
		Platform.Current.SetLongStat(StatType.MarketTotalWeight, 2);

		stats.IncreaseValue(StatType.MarketTotalWeight, 1000);

		Assert.Equal(353, Platform.Current.GetLocalStat(StatType.MarketTotalWeight));
		Assert.Equal(3, Platform.Current.GetLocalLongStat(StatType.MarketTotalWeight));
	}

	[Fact]
	public void PlatformTakesWholePartTowardZeroWhileLocalKeepsFraction()
	{
		Stats stats = Start(StatType.BribeGiven);

		stats.IncreaseValue(StatType.BribeGiven, 2.9f);
		Assert.Equal(2, Platform.Current.GetLocalStat(StatType.BribeGiven));

		stats.IncreaseValue(StatType.BribeGiven, -1.5f);
		// After 2.9 - 1.5, the local value is 1.4 and the platform holds 1.
		Assert.Equal(1, Platform.Current.GetLocalStat(StatType.BribeGiven));
		Assert.Equal(1.4f, stats.GetValue(StatType.BribeGiven), 5);
	}

	[Fact]
	public void LossStopsPlatformValueAtZeroAndLaterGainsStillPush()
	{
		Stats stats = Start(StatType.KnifeGameBilans);
		stats.IncreaseValue(StatType.KnifeGameBilans, -1);
		// The platform value does not go below zero, so the later +5 lands on 0 and reads 5, while
		// the local value is -1 + 5 = 4.
		Assert.Equal(0, Platform.Current.GetLocalStat(StatType.KnifeGameBilans));

		stats.IncreaseValue(StatType.KnifeGameBilans, 5);

		Assert.Equal(5, Platform.Current.GetLocalStat(StatType.KnifeGameBilans));
		Assert.Equal(4, stats.GetValue(StatType.KnifeGameBilans));
	}

	[Fact]
	public void IntValueRoundsHalvesToEven()
	{
		Stats stats = Start();

		// 2.5 rounds down to 2 and 3.5 rounds up to 4, both to the even neighbour. 2.6 is not a
		// half and rounds to 3.
		stats.SetValue(StatType.GoodsLost, 2.5f);
		Assert.Equal(2, stats.GetIntValue(StatType.GoodsLost));
		stats.SetValue(StatType.GoodsLost, 3.5f);
		Assert.Equal(4, stats.GetIntValue(StatType.GoodsLost));
		stats.SetValue(StatType.GoodsLost, 2.6f);
		Assert.Equal(3, stats.GetIntValue(StatType.GoodsLost));
	}
}
