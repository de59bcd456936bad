using UnityEngine;

/// <summary>
/// The message box. Its OK (buttonAccept) closes it and answers the receiver's OnYes with the
/// dialog id, its cancel area (and Escape) OnNo. The receiver and the id serve one message: they
/// are dropped when the box closes.
/// </summary>
public class StoryEventPopupDialog : PopupDialog
{
	public SpriteText Message;
	public PriceText priceText;

	private IDecisionInterface m_MessagesReceiver = null;
	private int m_DialogId = 0;

	public void SetMessagesReceiver(IDecisionInterface receiver)
	{
		m_MessagesReceiver = receiver;
	}

	public void SetDialogId(int dialogId)
	{
		m_DialogId = dialogId;
	}

	public int DialogId
	{
		get { return m_DialogId; }
	}

	public void SetMessage(string message, object sender)
	{
		priceText.gameObject.SetActive(false);
		Message.Text = message;
		Activate();
	}

	/// <summary>
	/// The price is put into the message at its '^'.
	/// </summary>
	public void SetMessageWithPrice(string message, float price, object sender)
	{
		priceText.gameObject.SetActive(true);
		priceText.PutMeInTheSpriteText(Message, message, price);
		Activate();
	}

	public override void OnAcceptClicked()
	{
		Answer(true);
	}

	public override void OnCancelClicked()
	{
		Answer(false);
	}

	public override void OnEscapeKeyUp()
	{
		Answer(false);
	}

	public override void OnHide()
	{
		base.OnHide();
		m_MessagesReceiver = null;
		m_DialogId = 0;
	}

	private void Answer(bool yes)
	{
		IDecisionInterface receiver = m_MessagesReceiver;
		int dialogId = m_DialogId;
		Close();
		if (receiver == null)
		{
			return;
		}
		if (yes)
		{
			receiver.OnYes(dialogId);
		}
		else
		{
			receiver.OnNo(dialogId);
		}
	}
}
