using System.Text;

/// <summary>
/// An item a player carries. An item built with a second (convertible) type is unidentified.
/// </summary>
public class Item
{
	private ItemType m_Type;
	private bool m_Identified;
	private bool m_ForSale;
	private PlaceId m_TownId = PlaceId.UNDEFINED;

	/// <summary>
	/// Arms papers only: the number of arms confiscated, paid back by the town hall of TownId.
	/// </summary>
	public int armsConfiscated;

	public Item(ItemType type, ItemType convertibleType)
	{
		m_Type = type;
		m_Identified = convertibleType == ItemType.UNDEFINED;
		// Debts and arms papers cannot be sold to a shop.
		m_ForSale = type != ItemType.PirateDebt && type != ItemType.BanditDebt && type != ItemType.ArmsPapers;
	}

	public ItemType Type
	{
		get { return m_Type; }
	}

	public bool Identified
	{
		get { return m_Identified; }
	}

	public bool ForSale
	{
		get { return m_ForSale; }
		set { m_ForSale = value; }
	}

	/// <summary>
	/// Arms papers only: the town whose town hall cashes them.
	/// </summary>
	public PlaceId TownId
	{
		get { return m_TownId; }
		set { m_TownId = value; }
	}

	public string GetName()
	{
		return Translator.Translate("ITEM_NAME_" + GetTextKey(m_Type));
	}

	public string GetDescription()
	{
		return Translator.Translate("ITEM_" + GetTextKey(m_Type));
	}

	public static bool IsMineMap(ItemType type)
	{
		return GetMapId(type) > 0;
	}

	/// <summary>
	/// The mine a map leads to, the same number as MineInfo.GetMineId of that mine; 0 for any
	/// other item.
	/// </summary>
	public static int GetMapId(ItemType type)
	{
		switch (type)
		{
			case ItemType.MineMap_1:
				return 1;
			case ItemType.MineMap_2:
				return 2;
			case ItemType.MineMap_3:
				return 3;
			case ItemType.MineMap_4:
				return 4;
			case ItemType.MineMap_5:
				return 5;
		}
		return 0;
	}

	/// <summary>
	/// The PL key part of a type: its name in upper case with '_' between words (LuckyPickaxe ->
	/// LUCKY_PICKAXE); every mine map is MINE_MAP.
	/// </summary>
	private static string GetTextKey(ItemType type)
	{
		if (IsMineMap(type))
		{
			return "MINE_MAP";
		}

		string name = type.ToString();
		StringBuilder key = new StringBuilder();
		for (int i = 0; i < name.Length; i++)
		{
			if (i > 0 && char.IsUpper(name[i]) && !char.IsUpper(name[i - 1]))
			{
				key.Append('_');
			}
			key.Append(char.ToUpperInvariant(name[i]));
		}
		return key.ToString();
	}
}
