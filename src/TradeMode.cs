/// <summary>
/// Four trade actions; Buy is value 0 and therefore the default.
/// </summary>
public enum TradeMode
{
	Buy,
	Sell,
	Identify,
	Repair
}
