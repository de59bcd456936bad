using UnityEngine;

/// <summary>
/// The market of the current place. Of its history tabs one is shown at a time: checking a tab
/// unchecks the others. Its trend grapher draws a good's history on the camera beside it.
/// </summary>
public class MarketPopupDialog : PopupDialog
{
	public MarketHistoryTab[] tabs;
	public PriceTrendGrapher trendGrapher;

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
		// The grapher draws in its camera's post-render.
		trendGrapher.gameObject.AddComponent<Camera>();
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
