/// <summary>
/// An empty Dialog subclass; all behaviour comes from Dialog.
/// </summary>
public class StoryDialog : Dialog
{
}
