using System.Reflection;
using UnityEngine;

/// <summary>
/// A dialog that pops up over the others. Activate shows it (OnActivate, then OnShow); Close hides
/// it (then OnHide). Its standard buttons lead to OnAcceptClicked (buttonAccept), OnCancelClicked
/// (buttonCancel and any cancel area with id -1) and OnQuestClicked (buttonQuest), which close it by
/// default. When the Escape key is released, the top dialog gets OnEscapeKeyUp if Escape allows it.
/// </summary>
public class PopupDialog : Dialog, IButtonMessagesReceiver
{
	public const int CANCEL_BUTTON_ID = -1;
	public const int ACCEPT_BUTTON_ID = -2;
	public const int QUEST_BUTTON_ID = -3;

	public Button buttonAccept;
	public Button buttonCancel;
	public Button buttonQuest;

	private bool m_Escape = true;

	// The Escape key is handed to one dialog per frame: the dialog it closes must not pass it on to
	// the one below in the same frame. A frame is told by the unscaled clock of its game.
	private static DialogsManager s_EscapeManager = null;
	private static float s_EscapeFrameTime = -1.0f;

	/// <summary>
	/// Whether the Escape key may close this popup.
	/// </summary>
	public bool Escape
	{
		get { return m_Escape; }
		set { m_Escape = value; }
	}

	public override void OnInitialize()
	{
		base.OnInitialize();
		buttonAccept.Id = ACCEPT_BUTTON_ID;
		buttonCancel.Id = CANCEL_BUTTON_ID;
		buttonQuest.Id = QUEST_BUTTON_ID;
		WireButtons();
	}

	/// <summary>
	/// The prefab's wiring: every button of the popup (its public Button and Button[] fields) that
	/// has no receiver yet reports to the popup.
	/// </summary>
	private void WireButtons()
	{
		foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (typeof(Button).IsAssignableFrom(field.FieldType))
			{
				WireButton(field.GetValue(this) as Button);
			}
			else if (typeof(Button[]).IsAssignableFrom(field.FieldType))
			{
				Button[] buttons = field.GetValue(this) as Button[];
				if (buttons != null)
				{
					foreach (Button button in buttons)
					{
						WireButton(button);
					}
				}
			}
		}
	}

	private void WireButton(Button button)
	{
		if (button != null && button.MessagesReceiver == null)
		{
			button.SetMessagesReceiver(this);
		}
	}

	public void Activate()
	{
		if (Debugger.PopupDialog)
		{
			Debug.Log("[PopupDialog] Activate " + GetType().Name);
		}
		OnActivate();
		Show();
		OnShow();
	}

	/// <summary>
	/// Hides the popup and then calls OnHide; a popup that is not shown is left alone.
	/// </summary>
	public void Close()
	{
		if (!IsVisible())
		{
			return;
		}
		Hide();
		OnHide();
	}

	public virtual void OnActivate()
	{
	}

	public virtual void OnShow()
	{
	}

	public virtual void OnHide()
	{
	}

	public virtual void OnAcceptClicked()
	{
		Close();
	}

	public virtual void OnCancelClicked()
	{
		Close();
	}

	public virtual void OnQuestClicked()
	{
		Close();
	}

	/// <summary>
	/// The Escape key hides the popup without OnHide: the popups that leave a building on OnHide
	/// (MagicShopPopupDialog, TownHallPopupDialog) leave it again in their own OnEscapeKeyUp.
	/// </summary>
	public virtual void OnEscapeKeyUp()
	{
		Hide();
	}

	public virtual void OnButtonTouchDown(int id)
	{
	}

	public virtual void OnButtonTouchUp(int id)
	{
		switch (id)
		{
			case ACCEPT_BUTTON_ID:
				OnAcceptClicked();
				break;
			case CANCEL_BUTTON_ID:
				OnCancelClicked();
				break;
			case QUEST_BUTTON_ID:
				OnQuestClicked();
				break;
		}
	}

	public virtual void OnDragged(Vector3 pos)
	{
	}

	protected void Update()
	{
		if (!Input.GetKeyUp(KeyCode.Escape) || !m_Escape)
		{
			return;
		}
		DialogsManager manager = Belvilor.Instance.dialogsManager;
		if (manager.GetDialogsNo() == 0 || manager.GetDialog(manager.GetDialogsNo() - 1) != this)
		{
			return;
		}
		if (s_EscapeManager == manager && s_EscapeFrameTime == Time.realtimeSinceStartup)
		{
			return;
		}
		s_EscapeManager = manager;
		s_EscapeFrameTime = Time.realtimeSinceStartup;
		OnEscapeKeyUp();
	}
}
