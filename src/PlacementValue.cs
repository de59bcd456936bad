/// <summary>
/// Names four transform values: local scale and the three local position axes.
/// </summary>
public enum PlacementValue
{
	LocalScale,
	LocalPositionX,
	LocalPositionY,
	LocalPositionZ
}
