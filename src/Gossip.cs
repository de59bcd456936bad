using System.Collections.Generic;

/// <summary>
/// A rumour heard in a tavern. An Item rumour offers (or hands over) an item.
/// </summary>
public class Gossip
{
	private GossipClass m_Class;
	private string m_Text;
	private string m_DesctriptionText;
	private ItemType m_ItemType;
	private float m_ItemPrice;

	public Gossip(GossipClass gossipClass, string text, string desctriptionText, ItemType itemType)
	{
		m_Class = gossipClass;
		m_Text = text;
		m_DesctriptionText = desctriptionText;
		m_ItemType = itemType;
	}

	public GossipClass Class
	{
		get { return m_Class; }
	}

	public string Text
	{
		get { return m_Text; }
	}

	public string DesctriptionText
	{
		get { return m_DesctriptionText; }
	}

	public ItemType ItemType
	{
		get { return m_ItemType; }
	}

	public float ItemPrice
	{
		get { return m_ItemPrice; }
		set { m_ItemPrice = value; }
	}

	/// <summary>
	/// The rumours of a place's tavern: PL's GOSSIP_* texts. The diamond rumour offers the map of
	/// the northern mine.
	/// </summary>
	public static List<Gossip> BuildGossips(Place place)
	{
		List<Gossip> gossips = new List<Gossip>();
		gossips.Add(Build(GossipClass.Travel, "GOSSIP_DANGER_DRAGON", ItemType.UNDEFINED));
		gossips.Add(Build(GossipClass.Travel, "GOSSIP_DANGER_BANDITS", ItemType.UNDEFINED));
		gossips.Add(Build(GossipClass.Travel, "GOSSIP_DANGER_PIRATES", ItemType.UNDEFINED));
		gossips.Add(Build(GossipClass.Market, "GOSSIP_GOODS_HIDES", ItemType.UNDEFINED));
		gossips.Add(Build(GossipClass.Item, "GOSSIP_GOODS_DIAMONDS", ItemType.MineMap_1));
		return gossips;
	}

	/// <summary>
	/// An item rumour's description adds the offer, whose '^' the talk replaces with the price.
	/// </summary>
	private static Gossip Build(GossipClass gossipClass, string key, ItemType itemType)
	{
		string text = Translator.Translate(key);
		string description = text;
		if (gossipClass == GossipClass.Item)
		{
			description = text + " " + Translator.Translate("GOSSIP_ITEM_MINE_MAP");
		}
		return new Gossip(gossipClass, text, description, itemType);
	}
}
