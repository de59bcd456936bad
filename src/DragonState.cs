/// <summary>
/// Dragon states named as they stand; normal holds zero and is the default.
/// </summary>
public enum DragonState
{
	normal,
	idle,
	idle2,
	piruet,
	fireball,
	firewave,
	away
}
