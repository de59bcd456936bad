/*
 * Runs the town hall popup. On show, it works out which buttons appear from three checks on the
 * current place: whether the brothel and storage are active and unbought, and whether the player
 * holds arms papers for this town. Button presses arrive by index in OnButtonTouchUp and go to the
 * matching handler. A purchase either shows a no-money message or borrows the shared decision
 * dialog, saving that dialog's previous receiver in m_PrevDI. OnYes or OnNo then restores the
 * receiver and reactivates this popup. A yes also charges the player and marks the building
 * bought.
 */
using UnityEngine;
using System.Collections.Generic;

public class TownHallPopupDialog : PopupDialog, IDecisionInterface
{
	public Button btnBuilding;
	public GameObject btnStorage;
	public Transform buyStorage_pos_1;
	public Transform buyStorage_pos_2;
	public GameObject buyStorageWstazka;
	/// <summary>
	/// The array order must match ButtonId, because OnInitialize gives each button its index as Id
	/// and OnButtonTouchUp casts that Id back to ButtonId.
	/// </summary>
	public Button[] button;

	/// <summary>
	/// Holds whichever receiver the shared decision dialog had before a purchase question took it
	/// over. OnYes and OnNo hand it back.
	/// </summary>
	private IDecisionInterface m_PrevDI;

	public enum ButtonId
	{
		Quest		= 0,
		BuyItems	= 1,
		Building	= 2,
		ArmsPaper	= 3,
		BuyStorage	= 4
	}

	/// <summary>
	/// These values are passed as dialog ids so that OnYes can tell which purchase was confirmed.
	/// </summary>
	enum DialogType
	{
		BuildingBuy_NoMoney		= 0,
		BuildingBuy_Question	= 1,
		BuildingStorageBuy_Question	= 2
	}

	public override void OnInitialize()
	{
		base.OnInitialize();
		for (int i = 0; i < button.Length; ++i)
		{
			// For example, button[4] gets Id 4, which OnButtonTouchUp reads as
			// ButtonId.BuyStorage.
			button[i].Id = i;
		}
	}

	public override void OnShow()
	{
		base.OnShow();

		// The quest button is disabled on every show.
		button[(int)ButtonId.Quest].SetEnable(false);

		BelvilorPlayer player = World.Instance.CurrentPlayer;

		bool isBrothelButtonActive = false;

		if (player.CurrentPlace.IsBrothelActive())
		{
			if (player.CurrentPlace.Brothel.Buyed)
			{
				btnBuilding.gameObject.SetActive(false);
			}
			else
			{
				isBrothelButtonActive = true;
				btnBuilding.gameObject.SetActive(true);
				btnBuilding.Activate();
			}
		}
		else
		{
			btnBuilding.gameObject.SetActive(false);
		}

		if (player.CurrentPlace.IsStorageActive())
		{
			if (player.CurrentPlace.Storage.IsBuyed)
			{
				button[(int)ButtonId.BuyStorage].gameObject.SetActive(false);
			}
			else
			{
				// When the brothel button is also showing, the storage button moves to the second
				// slot and the ribbon object is shown. Otherwise it takes the first slot with no
				// ribbon.
				if (isBrothelButtonActive)
				{
					button[(int)ButtonId.BuyStorage].transform.position = buyStorage_pos_2.position;
					buyStorageWstazka.SetActive(true);
				}
				else
				{
					button[(int)ButtonId.BuyStorage].transform.position = buyStorage_pos_1.position;
					buyStorageWstazka.SetActive(false);
				}

				button[(int)ButtonId.BuyStorage].gameObject.SetActive(true);
				button[(int)ButtonId.BuyStorage].Activate();
			}
		}
		else
		{
			button[(int)ButtonId.BuyStorage].gameObject.SetActive(false);
		}

		CheckArmsConfiscatedPapers(player);

		// This runs after the brothel checks, so it hides the building button even when the
		// place's brothel is active and unbought.
		if( SettlementDialog.IsBrothelFunctionalityEnabled() == false )
		{
			btnBuilding.gameObject.SetActive(false);
			btnBuilding.Hide();
		}

		Belvilor.Instance.OnEnterBuilding( BuildingType.Townhall );
	}

	private void CheckArmsConfiscatedPapers(BelvilorPlayer player)
	{
		List<Item> armsPapers = player.GetArmsPapersForTown(player.CurrentPlaceId);
		if( armsPapers.Count > 0 )
		{
			button[(int)ButtonId.ArmsPaper].gameObject.SetActive(true);
			button[(int)ButtonId.ArmsPaper].Activate();
		}
		else
		{
			button[(int)ButtonId.ArmsPaper].gameObject.SetActive(false);
		}
	}

	public override void OnHide()
	{
		base.OnHide();
		Belvilor.Instance.OnLeaveBuilding( BuildingType.Townhall );
	}

	/// <summary>
	/// Escape reports leaving the townhall, the same as OnHide.
	/// </summary>
	public override void OnEscapeKeyUp()
	{
		base.OnEscapeKeyUp();
		Belvilor.Instance.OnLeaveBuilding( BuildingType.Townhall );
	}

	public override void OnButtonTouchUp(int id)
	{
		base.OnButtonTouchUp(id);

		switch ((ButtonId)id)
		{
		case ButtonId.Quest:
			OnQuest();
			break;

		case ButtonId.BuyItems:
			OnBuyItems();
			break;

		case ButtonId.Building:
			OnBuildingClicked();
			break;

		case ButtonId.ArmsPaper:
			OnUseArmsPapers();
			break;

		case ButtonId.BuyStorage:
			OnBuyStorage();
			break;
		}
	}

	public override void OnQuestClicked()
	{
		Belvilor.Instance.OnQuestClicked( this, EpisodeTrigger.OnTownhallQuest, Belvilor.Instance.GetCurrentPlayer() );
		base.OnQuestClicked();
	}

	private void OnUseArmsPapers()
	{
		BelvilorPlayer player = Belvilor.Instance.GetCurrentPlayer();

		List<Item> armsPapers = player.GetArmsPapersForTown (player.CurrentPlaceId);

		float minArmsPrice = player.CurrentPlace.Market.GetMinPrice (GoodType.Arms);

		// One price is drawn for all papers: the market's minimum arms price, shifted by up to 20%
		// either way. With a minimum of 50, the price falls between 40 and 60. At a price of 45,
		// papers holding 3 and 2 confiscated units pay 225 in total.
		float price = minArmsPrice + Random.Range (-0.2f * minArmsPrice, 0.2f * minArmsPrice);
		float total = 0;

		foreach (Item currentItem in armsPapers)
		{
			total += currentItem.armsConfiscated * price;
			player.RemoveItem (currentItem);
		}

		// The whole payout is added at once, after every paper has been removed.
		player.AddMoney (total, true);

		string desc = Localization.current.GetMessage ("Item_ArmsConfiscateMsg");
		
		Belvilor.Instance.GetStoryEventPopupDialog.SetMessageWithPrice (desc, total, null);
		
		button[(int)ButtonId.ArmsPaper].gameObject.SetActive(false);
	}

	private void OnBuildingClicked ()
	{
		BelvilorPlayer player = Belvilor.Instance.GetCurrentPlayer ();

		// Only money strictly below the cost shows the message, so having exactly the cost allows
		// the purchase. The message floors the money and truncates the cost to whole numbers.
		if (player.Money < player.CurrentPlace.Brothel.LastPurchaseCost)
		{
			StoryEventPopupDialog msgbox = Belvilor.Instance.GetStoryEventPopupDialog;

			msgbox.SetMessagesReceiver (this);

			string txt = string.Format (Translator.Translate ("BUILDING_BUY_NO_MONEY"), Mathf.FloorToInt(player.Money), (int)player.CurrentPlace.Brothel.LastPurchaseCost);
			
			msgbox.Message.Text = txt;
			msgbox.SetDialogId ((int)DialogType.BuildingBuy_NoMoney);
			msgbox.Activate ();
		}
		else
		{
			DecissionDialog d = Belvilor.Instance.GetDecissionDialog;

			// Saved before this popup takes over the dialog, so that OnYes or OnNo can restore it.
			m_PrevDI = d.GetMessagesReceiver();

			d.SetMessagesReceiver (this);

			string txt = string.Format (Translator.Translate ("BUILDING_BUY_QUESTION"), (int)player.CurrentPlace.Brothel.LastPurchaseCost);

			d.MakeDecission (txt, string.Empty, (int)DialogType.BuildingBuy_Question, this);
		}
	}

	/// <summary>
	/// Follows the same flow as OnBuildingClicked but uses the storage cost and its own question
	/// id.
	/// </summary>
	private void OnBuyStorage()
	{
		BelvilorPlayer player = Belvilor.Instance.GetCurrentPlayer ();
		
		if (player.Money < player.CurrentPlace.Storage.LastPurchaseCost)
		{
			StoryEventPopupDialog msgbox = Belvilor.Instance.GetStoryEventPopupDialog;
			
			msgbox.SetMessagesReceiver (this);
			
			string txt = string.Format (Translator.Translate ("BUILDING_BUY_NO_MONEY"), Mathf.FloorToInt(player.Money), (int)player.CurrentPlace.Storage.LastPurchaseCost);
			
			msgbox.Message.Text = txt;
			msgbox.SetDialogId ((int)DialogType.BuildingBuy_NoMoney);
			msgbox.Activate ();
		}
		else
		{
			DecissionDialog d = Belvilor.Instance.GetDecissionDialog;

			m_PrevDI = d.GetMessagesReceiver();

			d.SetMessagesReceiver (this);
			
			string txt = string.Format (Translator.Translate ("BUILDING_BUY_STORAGE_QUESTION"), (int)player.CurrentPlace.Storage.LastPurchaseCost);

			d.MakeDecission (txt, string.Empty, (int)DialogType.BuildingStorageBuy_Question, this);
		}
	}
	
	private void OnQuest ()
	{
	}

	private void OnBuyItems ()
	{
		Belvilor.Instance.GetMagicShopBuyPopupDialog.ShowTownHallItems();
	}

	/// <summary>
	/// The receiver is restored and the popup reactivated before the id is checked. Any other id,
	/// such as the no-money id, gets only that restore.
	/// </summary>
	public virtual void OnYes(int dialogId) 
	{
		DecissionDialog d = Belvilor.Instance.GetDecissionDialog;

		d.SetMessagesReceiver(m_PrevDI);
		
		Activate ();
		
		if (dialogId == (int)DialogType.BuildingBuy_Question)
		{
			OnBrothelBought();
		}

		if (dialogId == (int)DialogType.BuildingStorageBuy_Question)
		{
			OnStorageBought();
		}
	}

	private void OnBrothelBought ()
	{
		BelvilorPlayer player = Belvilor.Instance.GetCurrentPlayer ();
		
		Place p = player.CurrentPlace;
		
		// The charge is read from LastPurchaseCost again here, the same field the purchase check
		// compared against.
		player.RemoveMoney (p.Brothel.LastPurchaseCost, true);

		player.CurrentPlace.Brothel.Buyed = true;
		
		btnBuilding.Hide ();

		Belvilor.Instance.settlementDialog.OnBrothelBought();
	}

	private void OnStorageBought ()
	{
		BelvilorPlayer player = Belvilor.Instance.GetCurrentPlayer ();
		
		Place p = player.CurrentPlace;
		
		player.RemoveMoney (p.Storage.LastPurchaseCost, true);
		
		player.CurrentPlace.Storage.IsBuyed = true;
		
		// After the flag is set, btnStorage is hidden and the settlement dialog is told.
		btnStorage.SetActive (false);
		
		Belvilor.Instance.settlementDialog.OnStorageBought ();
	}

	/// <summary>
	/// Declining only restores the previous receiver and reactivates the popup; no money or
	/// building state changes.
	/// </summary>
	public virtual void OnNo(int dialogId) 
	{
		DecissionDialog d = Belvilor.Instance.GetDecissionDialog;
		
		d.SetMessagesReceiver(m_PrevDI);
		
		Activate ();
	}
}
