/// <summary>
/// Trade modes; None comes last, so the zero default is Sell, not None.
/// </summary>
public enum DealMode
{
	Sell,
	Buy,
	Repair,
	None
}
