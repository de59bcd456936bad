/// <summary>
/// Two diamond calculator modes; DEFAULT holds zero and EXCHANGE holds one.
/// </summary>
public enum DiamondCalculatorWorkingMode
{
	DEFAULT,
	EXCHANGE
}
