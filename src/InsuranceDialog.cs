/// <summary>
/// A Dialog subclass adding no fields or methods.
/// </summary>
public class InsuranceDialog : Dialog
{
}
