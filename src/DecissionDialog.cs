using UnityEngine;

/// <summary>
/// The shared yes/no question. Its answer goes to the current receiver's OnYes / OnNo with the id
/// the question was asked with; the dialog closes first. Escape answers No.
/// </summary>
public class DecissionDialog : PopupDialog
{
	public const int YES_BUTTON_ID = 0;
	public const int NO_BUTTON_ID = 1;

	public SpriteText titleText;
	public SpriteText questionText;
	public Button buttonYes;
	public Button buttonNo;

	private IDecisionInterface m_MessagesReceiver = null;
	private int m_DialogId = 0;

	public override void OnInitialize()
	{
		base.OnInitialize();
		buttonYes.Id = YES_BUTTON_ID;
		buttonNo.Id = NO_BUTTON_ID;
	}

	public IDecisionInterface GetMessagesReceiver()
	{
		return m_MessagesReceiver;
	}

	public void SetMessagesReceiver(IDecisionInterface receiver)
	{
		m_MessagesReceiver = receiver;
	}

	public int DialogId
	{
		get { return m_DialogId; }
	}

	/// <summary>
	/// Asks the question over the caller, which stays open below it.
	/// </summary>
	public void MakeDecission(string text, string title, int dialogId, PopupDialog caller)
	{
		questionText.Text = text;
		titleText.Text = title;
		m_DialogId = dialogId;
		Activate();
	}

	public override void OnButtonTouchUp(int id)
	{
		base.OnButtonTouchUp(id);
		switch (id)
		{
			case YES_BUTTON_ID:
				Answer(true);
				break;
			case NO_BUTTON_ID:
				Answer(false);
				break;
		}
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

	private void Answer(bool yes)
	{
		Close();
		if (m_MessagesReceiver == null)
		{
			return;
		}
		if (yes)
		{
			m_MessagesReceiver.OnYes(m_DialogId);
		}
		else
		{
			m_MessagesReceiver.OnNo(m_DialogId);
		}
	}
}
