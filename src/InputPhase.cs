/// <summary>
/// Three input stages in order, Began, Moved and Ended, valued 0 to 2.
/// </summary>
public enum InputPhase
{
	Began,
	Moved,
	Ended
}
