using UnityEngine;

/// <summary>
/// A screen of the game's interface. Showing it lists it in the DialogsManager (the newest one is on
/// top and has the focus); hiding it takes it off the list, and the one below gets the focus back.
/// </summary>
public class Dialog : MonoBehaviour
{
	private bool m_Visible = false;
	private bool m_HasFocus = false;

	public virtual void OnInitialize()
	{
	}

	public virtual void Show()
	{
		gameObject.SetActive(true);
		if (m_Visible)
		{
			return;
		}
		DialogsManager manager = Belvilor.Instance.dialogsManager;
		// The dialog that was on top loses the focus to this one.
		if (manager.GetDialogsNo() > 0)
		{
			manager.GetDialog(manager.GetDialogsNo() - 1).LoseFocus();
		}
		m_Visible = true;
		manager.AddVisibleDialog(this);
		Focus();
	}

	public virtual void Hide()
	{
		gameObject.SetActive(false);
		if (!m_Visible)
		{
			return;
		}
		m_Visible = false;
		m_HasFocus = false;
		Belvilor.Instance.dialogsManager.RemoveVisibleDialog(this);
	}

	public virtual void Focus()
	{
		m_HasFocus = true;
	}

	private void LoseFocus()
	{
		m_HasFocus = false;
	}

	public bool HasFocus
	{
		get { return m_HasFocus; }
	}

	public bool IsVisible()
	{
		return m_Visible;
	}
}
