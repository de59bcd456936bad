/*
 * Holds one market deal as plain data: which good, how many units and the deal mode.
 */
using UnityEngine;


public class MarketTransaction
{
    public GoodType goodType;
    public int amount;
    public DealMode dealMode;

    public MarketTransaction(GoodType goodType, int amount, DealMode dealMode)
    {
        this.goodType = goodType;
        this.amount = amount;
        this.dealMode = dealMode;
    }
}
