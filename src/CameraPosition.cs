/// <summary>
/// Six screen anchors: top or bottom row, each with centre, right or left.
/// </summary>
public enum CameraPosition
{
	topCenter,
	topRight,
	topLeft,
	botCenter,
	botRight,
	botLeft
}
