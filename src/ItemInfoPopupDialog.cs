using UnityEngine;

/// <summary>
/// Shows an item's name and description.
/// </summary>
public class ItemInfoPopupDialog : PopupDialog
{
	public SpriteText nameText;
	public SpriteText descriptionText;

	private Item m_Item = null;

	public Item Item
	{
		get { return m_Item; }
	}

	public void ShowItemInfo(Item item)
	{
		m_Item = item;
		nameText.Text = item.GetName();
		descriptionText.Text = item.GetDescription();
		Activate();
	}
}
