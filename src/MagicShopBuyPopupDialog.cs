using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A list of items to buy, sell or identify, shown in place of the magic shop (or over the town
/// hall). When it closes, the dialog it came from is activated again. Touching an item shows its
/// description.
/// </summary>
public class MagicShopBuyPopupDialog : PopupDialog
{
	public enum ReturnDialog
	{
		MagicShop,
		TownHall
	}

	public Button[] itemButtons;
	public SpriteText[] itemNames;

	private List<Item> m_Items = new List<Item>();
	private ReturnDialog m_ReturnDialog = ReturnDialog.MagicShop;

	public List<Item> Items
	{
		get { return m_Items; }
	}

	public override void OnInitialize()
	{
		base.OnInitialize();
		for (int i = 0; i < itemButtons.Length; i++)
		{
			itemButtons[i].Id = i;
		}
	}

	/// <summary>
	/// items null: the mode's own list (the player's items for sale, his unidentified items, or the
	/// shop's offer).
	/// </summary>
	public void ShowWithItems(List<Item> items, TradeMode tradeMode, ReturnDialog returnDialog)
	{
		m_ReturnDialog = returnDialog;
		m_Items = items != null ? items : GetModeItems(tradeMode);
		// Shown before the shop closes, so that the shop's OnHide sees the list open and the player
		// does not leave the building.
		Activate();
		if (returnDialog == ReturnDialog.MagicShop)
		{
			Belvilor.Instance.GetMagicShopPopupDialog.Close();
		}
	}

	/// <summary>
	/// The town hall's offer, the maps of the mines, shown over the town hall.
	/// </summary>
	public void ShowTownHallItems()
	{
		List<Item> items = new List<Item>();
		foreach (ItemType type in Enum.GetValues(typeof(ItemType)))
		{
			if (Item.IsMineMap(type))
			{
				items.Add(ItemsFactory.BuildItem(type, ItemType.UNDEFINED));
			}
		}
		ShowWithItems(items, TradeMode.Buy, ReturnDialog.TownHall);
	}

	private List<Item> GetModeItems(TradeMode tradeMode)
	{
		BelvilorPlayer player = Belvilor.Instance.GetCurrentPlayer();
		switch (tradeMode)
		{
			case TradeMode.Sell:
				return player.GetItemsListForSell();
			case TradeMode.Identify:
				return player.GetUnidentifyItemsList();
		}
		return GetShopOffer();
	}

	/// <summary>
	/// One of every ordinary item: not the mine maps, the debts, the arms papers or the family ring.
	/// </summary>
	private static List<Item> GetShopOffer()
	{
		List<Item> items = new List<Item>();
		foreach (ItemType type in Enum.GetValues(typeof(ItemType)))
		{
			if (type == ItemType.UNDEFINED || Item.IsMineMap(type) || type == ItemType.PirateDebt || type == ItemType.BanditDebt
				|| type == ItemType.ArmsPapers || type == ItemType.BloodlineRing)
			{
				continue;
			}
			items.Add(ItemsFactory.BuildItem(type, ItemType.UNDEFINED));
		}
		return items;
	}

	public override void OnShow()
	{
		base.OnShow();
		for (int i = 0; i < itemButtons.Length; i++)
		{
			bool shown = i < m_Items.Count;
			itemButtons[i].SetActive(shown);
			itemNames[i].gameObject.SetActive(shown);
			if (shown)
			{
				itemNames[i].Text = m_Items[i].GetName();
			}
		}
	}

	public override void OnButtonTouchUp(int id)
	{
		base.OnButtonTouchUp(id);
		if (id >= 0 && id < m_Items.Count)
		{
			Belvilor.Instance.GetItemInfoPopupDialog.ShowItemInfo(m_Items[id]);
		}
	}

	public override void OnHide()
	{
		base.OnHide();
		Return();
	}

	public override void OnEscapeKeyUp()
	{
		base.OnEscapeKeyUp();
		Return();
	}

	private void Return()
	{
		PopupType type = m_ReturnDialog == ReturnDialog.MagicShop ? PopupType.MagicShop : PopupType.TownHall;
		Belvilor.Instance.GetPopup(type).Activate();
	}
}
