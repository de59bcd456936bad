using UnityEngine;

/// <summary>
/// The cantor's calculator: the player picks with the slider how many diamonds to buy or sell, from
/// 0 to what the trade allows. Accept hands the amount to the receiver, cancel tells it so.
/// </summary>
public class DiamondCalculatorDialog : PopupDialog, ISliderMessagesReceiver
{
	public Slider slider;
	public SpriteText amountText;
	public PriceText priceText;

	private ICalculatorMessagesReceiver m_MessagesReceiver = null;
	private float m_Price = 0.0f;
	private int m_MaxAmount = 0;
	private int m_Amount = 0;

	public override void OnInitialize()
	{
		base.OnInitialize();
		slider.SetMessagesReceiver(this);
	}

	public void SetMessagesReceiver(ICalculatorMessagesReceiver receiver)
	{
		m_MessagesReceiver = receiver;
	}

	/// <summary>
	/// Buying: at most the dealer's stock and what the player's money pays, and at most maxAmount
	/// unless it is -1, at the dealer's price. Selling: the player's diamonds, at the dealer's sell price.
	/// </summary>
	public void SetUpParams(TradeMode tradeMode, BelvilorPlayer player, int maxAmount)
	{
		Cantor cantor = player.CurrentPlace.Cantor;
		m_Price = tradeMode == TradeMode.Buy ? cantor.DiamondPriceBuy : cantor.DiamondPriceSell;
		if (tradeMode == TradeMode.Buy)
		{
			m_MaxAmount = Mathf.Min(cantor.DiamondsAmount, Mathf.FloorToInt(player.Money / m_Price));
			if (maxAmount != -1)
			{
				m_MaxAmount = Mathf.Min(m_MaxAmount, maxAmount);
			}
		}
		else
		{
			m_MaxAmount = player.Diamonds;
		}
		m_Amount = 0;
	}

	public int MaxAmount
	{
		get { return m_MaxAmount; }
	}

	public override void OnShow()
	{
		base.OnShow();
		slider.SetMaxStep(m_MaxAmount);
		slider.SetPosQuiet(SliderKnobPosition.NormalizedValue, 0.0f);
		if (m_MaxAmount > 0)
		{
			slider.Activate();
		}
		else
		{
			slider.Deactivate();
		}
		m_Amount = 0;
		UpdateTexts();
	}

	public void OnSliderValueChanged(float NormalizedValue, Slider slider)
	{
		m_Amount = Mathf.RoundToInt(NormalizedValue * m_MaxAmount);
		UpdateTexts();
	}

	public void OnSlideStarted(Slider slider)
	{
	}

	public void OnSlideFinished(Slider slider)
	{
	}

	private void UpdateTexts()
	{
		amountText.Text = m_Amount.ToString();
		priceText.SetPriceText(m_Amount * m_Price, false, false);
	}

	public override void OnAcceptClicked()
	{
		int amount = m_Amount;
		base.OnAcceptClicked();
		if (m_MessagesReceiver != null)
		{
			m_MessagesReceiver.OnCalculatorAcceptClicked(amount);
		}
	}

	public override void OnCancelClicked()
	{
		base.OnCancelClicked();
		if (m_MessagesReceiver != null)
		{
			m_MessagesReceiver.OnCalculatorCancelClicked();
		}
	}
}
