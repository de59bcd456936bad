/// <summary>
/// Four directions plus None, which comes last, so the zero default is Left.
/// </summary>
public enum Direction
{
	Left,
	Up,
	Right,
	Down,
	None
}
