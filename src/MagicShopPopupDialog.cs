/*
 * Runs the magic shop's main menu. Showing it registers entry into the building, may restock the
 * cantor's diamonds, and enables each trade button only when that trade has stock. Item buy, sell
 * and identify open the shared buy popup. Diamond trades open a calculator dialog that is created
 * once and calls back here; the last chosen tradeMode then decides which way diamonds and money
 * move. Tutorial state can narrow the usable buttons each time the dialog activates.
 */
using UnityEngine;

public class MagicShopPopupDialog : PopupDialog, ICalculatorMessagesReceiver
{
	/// <summary>
	/// These values are written into each button's Id in OnInitialize and cast back in
	/// OnButtonTouchUp, so they must stay distinct from -1, the cancel area's Id.
	/// </summary>
	private enum MagicShopButtonId
	{
		BuyButton = 0,
		SellButton = 1,
		IdentifyButton = 2,
		BuyDiamondButton = 3,
		SellDiamondButton = 4
	}

	public Button cancelArea;
	public Button buyButton;
	public Button sellButton;
	public Button identifyButton;
	public Button buyDiamondButton;
	public Button sellDiamondButton;

	/// <summary>
	/// Every button case sets this before opening a sub-dialog. The calculator callback reads it to
	/// choose the direction of a diamond deal, and Identify matches neither branch there.
	/// </summary>
	private TradeMode tradeMode;

	private DiamondCalculatorDialog dlgCalculator;

	public TradeMode GetTradeMode
	{
		get { return tradeMode; }
	}

	public override void OnInitialize ()
	{
		base.OnInitialize ();
		if(dlgCalculator == null)
		{
			InstantiateCalculator();
		}
		buyButton.Id = (int)MagicShopButtonId.BuyButton;
		sellButton.Id = (int)MagicShopButtonId.SellButton;
		identifyButton.Id = (int)MagicShopButtonId.IdentifyButton;
		buyDiamondButton.Id = (int)MagicShopButtonId.BuyDiamondButton;
		sellDiamondButton.Id = (int)MagicShopButtonId.SellDiamondButton;
		cancelArea.Id = -1;
	}

	public override void OnActivate ()
	{
		base.OnActivate ();
	    TryAdjustToCurrentTutorialQuest();
	}

	public override void OnShow ()
	{
		base.OnShow();

		Belvilor.Instance.OnEnterBuilding(BuildingType.MagicShop);
		// A new visit runs RandomDiamondsDelivery before the button checks, so a restock can
		// enable buying diamonds on this same showing.
		if (Belvilor.Instance.GetCurrentPlayer().CurrentPlace.Cantor.IsNewVisit())
		{
			Belvilor.Instance.GetCurrentPlayer().CurrentPlace.Cantor.RandomDiamondsDelivery();
		}

		// Each trade button mirrors whether its source has anything. For example, a cantor with 0
		// diamonds disables buying diamonds, and a player with 0 diamonds can't sell any.
		if (Belvilor.Instance.GetCurrentPlayer().CurrentPlace.Cantor.DiamondsAmount > 0)
		{
			buyDiamondButton.SetEnable(true);
		}
		else
		{
			buyDiamondButton.SetEnable(false);
		}
		if (Belvilor.Instance.GetCurrentPlayer().Diamonds > 0)
		{
			sellDiamondButton.SetEnable(true);
		}
		else
		{
			sellDiamondButton.SetEnable(false);
		}
		if (Belvilor.Instance.GetCurrentPlayer().GetUnidentifyItemsList().Count > 0)
		{
			identifyButton.SetEnable(true);
		}
		else
		{
			identifyButton.SetEnable(false);
		}
		if (Belvilor.Instance.GetCurrentPlayer().GetItemsListForSell().Count > 0)
		{
			sellButton.SetEnable(true);
		}
		else
		{
			sellButton.SetEnable(false);
		}
	}

	
	public override void OnHide ()
	{
		base.OnHide ();
		// Hiding this dialog to open the buy popup must not count as leaving, so OnLeaveBuilding
		// runs only while that popup isn't visible; Escape below follows the same rule.
		if(!Belvilor.Instance.GetMagicShopBuyPopupDialog.IsVisible())
		{
			Belvilor.Instance.OnLeaveBuilding(BuildingType.MagicShop);
		}
	}

	public override void OnEscapeKeyUp ()
	{
		base.OnEscapeKeyUp ();
		if(!Belvilor.Instance.GetMagicShopBuyPopupDialog.IsVisible())
		{
			Belvilor.Instance.OnLeaveBuilding(BuildingType.MagicShop);
		}
	}
	
	private void InstantiateCalculator()
	{
		// The calculator is spawned under the common parent, given this dialog as its message
		// receiver and kept inactive until a diamond button activates it.
		dlgCalculator = Belvilor.Instance.InstantiateObject("Dialogs/DiamondCalculatorDialog",
		                                   Belvilor.ParentType.Common).GetComponent<DiamondCalculatorDialog>();
		if (dlgCalculator == null)
		{
			Debug.LogError("DiamondCalculatorDialog not found!");
		}
		dlgCalculator.OnInitialize();
		dlgCalculator.SetMessagesReceiver(this);
		dlgCalculator.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Diamonds move between player and cantor in opposite directions for each mode. Money is
	/// amount times the cantor's unit price: buying 4 diamonds at a DiamondPriceBuy of 2.5 removes
	/// 10 from the player, and selling adds amount times DiamondPriceSell.
	/// </summary>
	public void OnCalculatorAcceptClicked(int amount)
	{
		if (tradeMode == TradeMode.Buy)
		{
			float price = Belvilor.Instance.CurrentPlayer.CurrentPlace.Cantor.DiamondPriceBuy;
			Belvilor.Instance.CurrentPlayer.AddDiamonds(amount);
			Belvilor.Instance.CurrentPlayer.CurrentPlace.Cantor.RemoveDiamonds(amount);
			Belvilor.Instance.CurrentPlayer.RemoveMoney(amount * price, true);
		}
		if (tradeMode == TradeMode.Sell)
		{
			float price = Belvilor.Instance.CurrentPlayer.CurrentPlace.Cantor.DiamondPriceSell;
			Belvilor.Instance.CurrentPlayer.RemoveDiamonds(amount);
			Belvilor.Instance.CurrentPlayer.CurrentPlace.Cantor.AddDiamonds(amount);
			Belvilor.Instance.CurrentPlayer.AddMoney(amount * price, true);
		}
		Activate();
	}
	
	public void OnCalculatorCancelClicked()
	{
		Activate();
	}
	
	
	public override void OnButtonTouchUp (int id)
	{
		base.OnButtonTouchUp (id);
		// The cancel area's Id of -1 matches no case, so it gets only the base handling.
		switch ((MagicShopButtonId) id)
		{
			case MagicShopButtonId.BuyButton:
				tradeMode = TradeMode.Buy;
				Belvilor.Instance.GetMagicShopBuyPopupDialog.ShowWithItems(null, TradeMode.Buy, MagicShopBuyPopupDialog.ReturnDialog.MagicShop);
				break;
			case MagicShopButtonId.SellButton:
				tradeMode = TradeMode.Sell;
				Belvilor.Instance.GetMagicShopBuyPopupDialog.ShowWithItems(null, TradeMode.Sell, MagicShopBuyPopupDialog.ReturnDialog.MagicShop);
				break;
			case MagicShopButtonId.IdentifyButton:
				tradeMode = TradeMode.Identify;
				Belvilor.Instance.GetMagicShopBuyPopupDialog.ShowWithItems(null, TradeMode.Identify, MagicShopBuyPopupDialog.ReturnDialog.MagicShop);
				break;
			case MagicShopButtonId.BuyDiamondButton:
				tradeMode = TradeMode.Buy;
				// -1 is the default limit and becomes 50 only while story quest 10 exists and is
				// on step 1; the sell case always passes -1.
				int maxAmount = -1;
                
                if (Adventure.Instance.StoryQuests.HasQuest(10))
			    {
			        Quest quest = Adventure.Instance.StoryQuests.GetQuest(10);
			        if (quest.CurrentStep == 1)
			        {
			            maxAmount = 50;
			        }
			    }
				dlgCalculator.SetUpParams(TradeMode.Buy, Belvilor.Instance.CurrentPlayer, maxAmount);
				dlgCalculator.Activate();
				break;
			case MagicShopButtonId.SellDiamondButton:
				tradeMode = TradeMode.Sell;
				dlgCalculator.SetUpParams(TradeMode.Sell, Belvilor.Instance.CurrentPlayer, -1);
				dlgCalculator.Activate();
				break;
		}
	}

    /// <summary>
    /// Every call first makes all buttons active and stops the sell flash, so an earlier tutorial
    /// restriction never lingers. During the SellRing tutorial at step 0, only selling stays usable
    /// and it flashes. Otherwise, while the tutorial is unfinished and the SellRing quest is
    /// finished, all five buttons are disabled.
    /// </summary>
    public void TryAdjustToCurrentTutorialQuest()
    {
        buyButton.Activate();
        identifyButton.Activate();
        buyDiamondButton.Activate();
        sellDiamondButton.Activate();

        sellButton.Activate();
        sellButton.StopFlashing();

        if (!Belvilor.Instance.IsTutorialFinished())
        {
            if (Belvilor.Instance.CurrentTutorialQuestType == TutorialQuestType.SellRing && Belvilor.Instance.CurrentTutorialQuestStep == 0)
            {
                buyButton.Deactivate();
                identifyButton.Deactivate();
                buyDiamondButton.Deactivate();
                sellDiamondButton.Deactivate();

                sellButton.Activate();
                sellButton.StartFlashing(1.6f, 0.35f);
            }
            else if(Adventure.Instance.TutorialQuests.HasQuest(TutorialQuestType.SellRing))
            {
                TutorialQuest ringQuest = Adventure.Instance.TutorialQuests.GetQuest(TutorialQuestType.SellRing);
                if (ringQuest.IsFinished())
                {
                    buyButton.Deactivate();
                    identifyButton.Deactivate();
                    buyDiamondButton.Deactivate();
                    sellDiamondButton.Deactivate();

                    sellButton.StopFlashing();
                    sellButton.Deactivate();
                }
            }
        }
    }

    /// <summary>
    /// Forwards the click with the magic shop quest trigger and the current player before the base
    /// handling.
    /// </summary>
    public override void OnQuestClicked()
    {
        Belvilor.Instance.OnQuestClicked(this, EpisodeTrigger.OnMagicShopQuest, Belvilor.Instance.GetCurrentPlayer());
        base.OnQuestClicked();
    }
}
