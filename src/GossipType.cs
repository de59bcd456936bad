/// <summary>
/// Four gossip grades, from Drunk at 0 up to Good at 3.
/// </summary>
public enum GossipType
{
	Drunk,
	Poor,
	Normal,
	Good
};
