/// <summary>
/// Kinds of connection by land, air or water; UNDEFINED holds zero.
/// </summary>
public enum ConnectionType
{
	UNDEFINED,
	Land,
	Air,
	Water
}
