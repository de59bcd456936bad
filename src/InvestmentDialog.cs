/// <summary>
/// Empty subclass of Dialog; everything comes from the base class.
/// </summary>
public class InvestmentDialog : Dialog
{
}
