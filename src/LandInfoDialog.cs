/// <summary>
/// Declares nothing beyond what Dialog already provides.
/// </summary>
public class LandInfoDialog : Dialog
{
}
