using UnityEngine;

/// <summary>
/// The market of the current place. Of its history tabs one is shown at a time: checking a tab
/// unchecks the others.
/// </summary>
public class MarketPopupDialog : PopupDialog
{
	public MarketHistoryTab[] tabs;

	private MarketHistoryTab m_CheckedTab = null;

	public MarketHistoryTab CheckedTab
	{
		get { return m_CheckedTab; }
	}

	public override void OnInitialize()
	{
		base.OnInitialize();
		foreach (MarketHistoryTab tab in tabs)
		{
			tab.OnInitialize();
		}
	}

	public void CheckHistoryTab(MarketHistoryTab tab)
	{
		m_CheckedTab = tab;
		foreach (MarketHistoryTab other in tabs)
		{
			if (other != tab && other.IsChecked)
			{
				other.Uncheck();
			}
		}
	}

	public override void OnShow()
	{
		base.OnShow();
		Belvilor.Instance.OnEnterBuilding(BuildingType.Market);
	}

	public override void OnHide()
	{
		base.OnHide();
		Belvilor.Instance.OnLeaveBuilding(BuildingType.Market);
	}

	public override void OnEscapeKeyUp()
	{
		base.OnEscapeKeyUp();
		Belvilor.Instance.OnLeaveBuilding(BuildingType.Market);
	}
}
