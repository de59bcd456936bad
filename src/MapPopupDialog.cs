using UnityEngine;

/// <summary>
/// Shows the map of a mine (the id of Item.GetMapId).
/// </summary>
public class MapPopupDialog : PopupDialog
{
	private int m_MapId = 0;

	public int MapId
	{
		get { return m_MapId; }
	}

	public void ShowMap(int mapId)
	{
		m_MapId = mapId;
		Activate();
	}
}
