using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The tavern of the current place: a peasant to hire and the rumours told there (one button each,
/// id = index), both set anew on each visit of the player to the place. Touching the peasant or a
/// rumour opens the talk.
/// </summary>
public class TavernPopupDialog : PopupDialog
{
	public const int PEASANT_BUTTON_ID = 100;

	public Button peasantButton;
	public Button[] gossipButtons;

	private TavernGuy m_OfferedGuy = null;
	private TavernGuy m_Teller = null;
	private List<Gossip> m_Gossips = new List<Gossip>();

	private PlaceId m_OfferPlace = PlaceId.UNDEFINED;
	private int m_OfferVisitDay = int.MinValue;

	/// <summary>
	/// The peasant to hire; null once he is hired.
	/// </summary>
	public TavernGuy OfferedGuy
	{
		get { return m_OfferedGuy; }
	}

	public List<Gossip> Gossips
	{
		get { return m_Gossips; }
	}

	public override void OnInitialize()
	{
		base.OnInitialize();
		peasantButton.Id = PEASANT_BUTTON_ID;
		for (int i = 0; i < gossipButtons.Length; i++)
		{
			gossipButtons[i].Id = i;
		}
	}

	public override void OnShow()
	{
		base.OnShow();
		BelvilorPlayer player = Belvilor.Instance.GetCurrentPlayer();
		int visitDay = player.GetLastVisitDayAtPlace(player.CurrentPlaceId);
		if (player.CurrentPlaceId != m_OfferPlace || visitDay != m_OfferVisitDay)
		{
			m_OfferPlace = player.CurrentPlaceId;
			m_OfferVisitDay = visitDay;
			m_OfferedGuy = new TavernGuy(GuyType.Peasant);
			m_Teller = new TavernGuy(GuyType.Citizen);
			m_Gossips = Gossip.BuildGossips(player.CurrentPlace);
		}
		peasantButton.SetActive(m_OfferedGuy != null);
		for (int i = 0; i < gossipButtons.Length; i++)
		{
			gossipButtons[i].SetActive(i < m_Gossips.Count);
		}
		Belvilor.Instance.OnEnterBuilding(BuildingType.Tavern);
	}

	public override void OnHide()
	{
		base.OnHide();
		Belvilor.Instance.OnLeaveBuilding(BuildingType.Tavern);
	}

	public override void OnEscapeKeyUp()
	{
		base.OnEscapeKeyUp();
		Belvilor.Instance.OnLeaveBuilding(BuildingType.Tavern);
	}

	public override void OnButtonTouchUp(int id)
	{
		base.OnButtonTouchUp(id);
		if (id == PEASANT_BUTTON_ID && m_OfferedGuy != null)
		{
			Belvilor.Instance.GetTalkPopupDialog.OnHirePeasant(m_OfferedGuy);
		}
		else if (id >= 0 && id < m_Gossips.Count)
		{
			Belvilor.Instance.GetTalkPopupDialog.OnShowGossip(m_Teller, m_Gossips[id]);
		}
	}

	/// <summary>
	/// The offered peasant joins the player, who pays the hire cost.
	/// </summary>
	public void HirePeasant()
	{
		if (m_OfferedGuy == null)
		{
			return;
		}
		BelvilorPlayer player = Belvilor.Instance.GetCurrentPlayer();
		player.AddPeasants(1);
		player.RemoveMoney(m_OfferedGuy.GetHireCost(), true);
		m_OfferedGuy = null;
		peasantButton.SetActive(false);
	}
}
