/// <summary>
/// Kinds of gossip: normal, quest, plague, market, item and travel.
/// </summary>
public enum GossipClass
{
  Normal,
  Quest,
  Plague,
  Market,
  Item,
  Travel
}
