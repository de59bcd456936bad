using System.Collections.Generic;

/// <summary>
/// The mines of the world by mine id (1 to 5, the same number as the mine's map, Item.GetMapId).
/// </summary>
public static class MineInfo
{
	private static Dictionary<int, Mine> m_Mines = new Dictionary<int, Mine>();

	/// <summary>
	/// The mine id of a mine place; 0 for any other place.
	/// </summary>
	public static int GetMineId(PlaceId placeId)
	{
		switch (placeId)
		{
			case PlaceId.Mine_1:
				return 1;
			case PlaceId.Mine_2:
				return 2;
			case PlaceId.Mine_3:
				return 3;
			case PlaceId.Mine_4:
				return 4;
			case PlaceId.Mine_5:
				return 5;
		}
		return 0;
	}

	public static Mine GetMine(int mineId)
	{
		Mine mine;
		if (!m_Mines.TryGetValue(mineId, out mine))
		{
			mine = new Mine(mineId);
			m_Mines[mineId] = mine;
		}
		return mine;
	}

	/// <summary>
	/// A new game starts with no mine looted.
	/// </summary>
	public static void Reset()
	{
		m_Mines.Clear();
	}
}
