using System;

/// <summary>
/// Terrain and region flags of a place; a place can have several.
/// </summary>
[Flags]
public enum Props
{
	None = 0,
	IsMountain = 1,
	IsWooden = 2,
	IsNorth = 4,
	IsSouth = 8
}
