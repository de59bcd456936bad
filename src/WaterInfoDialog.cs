/// <summary>
/// Empty body; behaves exactly as its base class Dialog.
/// </summary>
public class WaterInfoDialog : Dialog
{
}
