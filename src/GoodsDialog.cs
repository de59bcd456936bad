/// <summary>
/// A Dialog subclass whose body declares nothing of its own.
/// </summary>
public class GoodsDialog : Dialog
{
}
