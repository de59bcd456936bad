/*
 * Keeps one shared registry that maps each StatType to a StatEvent, built and filled with per-type
 * display settings the first time Instance is read. Every getter and setter looks the type up by
 * key in that dictionary. IncreaseValue also adds the amount to the platform's own stats. The
 * platform keeps each stat as an int plus a separate counter that goes up when the int would
 * overflow.
 */
using UnityEngine;
using System.Collections.Generic;

public class Stats
{
    private static Stats _instance;

    private Dictionary<StatType, StatEvent> m_Events = new Dictionary<StatType, StatEvent>();

    public Stats()
    {
    }

    public static Stats Instance
    {
        get
        {
            // Registration runs only here, so a StatType must be added in this block before any
            // getter or setter below can look it up.
            if (_instance == null)
            {
                _instance = new Stats();

                // Each registration fixes how a value is shown: true marks a whole-number count,
                // the string is a display suffix, and isPrice marks a money amount.
                _instance.AddEvent(StatType.TraveledDays, new StatEvent(true, " days"));
                _instance.AddEvent(StatType.BridgedPassed, new StatEvent(true));
                _instance.AddEvent(StatType.FerryPassed, new StatEvent(true));
                _instance.AddEvent(StatType.TownsVisited, new StatEvent(true, " times"));
                _instance.AddEvent(StatType.VillagesVisited, new StatEvent(true, " times"));
                _instance.AddEvent(StatType.BuildingsVisited, new StatEvent(true, " times"));

                _instance.AddEvent(StatType.MarketTransactions, new StatEvent(true));
                _instance.AddEvent(StatType.TotalFortune, new StatEvent(false, isPrice: true));
                _instance.AddEvent(StatType.MarketMoneySpent, new StatEvent(false, isPrice: true));
                _instance.AddEvent(StatType.MarketMoneyEarned, new StatEvent(false, isPrice: true));
                _instance.AddEvent(StatType.MarketMoneyProfit, new StatEvent(false, isPrice: true));
                _instance.AddEvent(StatType.MarketTotalWeight, new StatEvent(true, "kg"));
                _instance.AddEvent(StatType.GoodsLost, new StatEvent(true, "kg"));

                _instance.AddEvent(StatType.TavernBeer, new StatEvent(true));
                _instance.AddEvent(StatType.TavernVine, new StatEvent(true));
                _instance.AddEvent(StatType.TavernRum, new StatEvent(true));

                _instance.AddEvent(StatType.CrewHired, new StatEvent(true));
                _instance.AddEvent(StatType.CrewDied, new StatEvent(true));
                _instance.AddEvent(StatType.SpecialistHired, new StatEvent(true));
                _instance.AddEvent(StatType.MoneyOnSalary, new StatEvent(false, isPrice: true));

                _instance.AddEvent(StatType.ItemsFound, new StatEvent(true));
                _instance.AddEvent(StatType.ItemsBought, new StatEvent(true));
                _instance.AddEvent(StatType.ItemsSold, new StatEvent(true));
                _instance.AddEvent(StatType.ItemsIdentify, new StatEvent(true));
                _instance.AddEvent(StatType.CartsBought, new StatEvent(true));
                _instance.AddEvent(StatType.SeaShipsBought, new StatEvent(true));
                _instance.AddEvent(StatType.AirShipsBought, new StatEvent(true));
                _instance.AddEvent(StatType.VehiclesBroken, new StatEvent(true));
                _instance.AddEvent(StatType.VehiclesRepaired, new StatEvent(true));

                _instance.AddEvent(StatType.BribeGiven, new StatEvent(false, isPrice: true));

                _instance.AddEvent(StatType.QuestsFailed, new StatEvent(true));
                _instance.AddEvent(StatType.QuestsSuccess, new StatEvent(true));

                _instance.AddEvent(StatType.KnifeGameCount, new StatEvent(true));
                _instance.AddEvent(StatType.KnifeGameBilans, new StatEvent(true, isPrice: true));
                _instance.AddEvent(StatType.LuckCards, new StatEvent(true));
            }

            return _instance;
        }
    }

    public Dictionary<StatType, StatEvent> Events
    {
        get
        {
            return m_Events;
        }
    }

    public void AddEvent(StatType type, StatEvent statEvent)
    {
        // Dictionary.Add throws ArgumentException if the type is already registered, so a second
        // add fails instead of replacing the first event.
        m_Events.Add(type, statEvent);
    }

    public int GetEventsNo()
    {
        return m_Events.Count;
    }

    public StatEvent GetEvent(StatType type)
    {
        // The indexer throws KeyNotFoundException for a type that was never added, and the
        // wrappers below use the same lookup.
        return m_Events[type];
    }

    public int GetIntValue(StatType type)
    {
        return m_Events[type].GetIntValue();
    }

    public float GetValue(StatType type)
    {
        return m_Events[type].GetValue();
    }

    public void SetValue(StatType type, float value)
    {
        m_Events[type].SetValue(value);
    }

    public void IncreaseValue(StatType type, float value)
    {
        // The local value keeps the full float amount, while the platform stats below only receive
        // its whole-number part.
        m_Events[type].IncreaseValue(value);

		int prevStat = Platform.Current.GetLocalStat (type);
		int prevStatLong = Platform.Current.GetLocalLongStat (type);
		// The cast drops the fraction, so 2.9 adds 2 and -1.5 adds -1 to the platform value.
		int stat = (int)(value);

		// A negative stored platform value skips the whole update, leaving both platform stats
		// unchanged.
		if (prevStat >= 0) {
			// The sum is done in long so it cannot wrap around before the overflow check.
			long totalSum = (long)prevStat + (long)stat;
			if (totalSum > int.MaxValue) {
				// On overflow the counter goes up by one and the int keeps only the excess. For
				// example, int.MaxValue - 10 plus 25 stores 15.
				prevStatLong += 1;
				prevStat = (int)(totalSum - int.MaxValue);
			} else {
				// A loss stops the platform value at zero, so later updates still reach it.
				prevStat = Mathf.Max(prevStat + stat, 0);
			}
			// Both platform stats are written back on every update, even when the counter did not
			// change.
			Platform.Current.SetStat (type, prevStat);
			Platform.Current.SetLongStat (type, prevStatLong);
		}
    }
}
