using UnityEngine;

/// <summary>
/// A text entry field. A touch on an enabled area starts editing; text typed into it (TypeText) is
/// reported to the receiver's OnStringChange, which shows what it accepts with UpdateText.
/// </summary>
public class TextArea : MonoBehaviour
{
	public SpriteText Text;

	private ITextAreaMessagesReceiver m_MessagesReceiver = null;
	private bool m_Active = false;
	private bool m_Enabled = true;

	public void SetTextAreaMessagesReceiver(ITextAreaMessagesReceiver receiver)
	{
		m_MessagesReceiver = receiver;
	}

	/// <summary>
	/// Starts (true) or ends (false) editing.
	/// </summary>
	public void Activate(bool active)
	{
		m_Active = active;
	}

	public bool IsActive
	{
		get { return m_Active; }
	}

	public void SetEnable(bool enable)
	{
		m_Enabled = enable;
		if (!enable)
		{
			m_Active = false;
		}
	}

	public bool IsEnabled
	{
		get { return m_Enabled; }
	}

	public void UpdateText(string text)
	{
		Text.Text = text;
	}

	public void OnMouseUpAsButton()
	{
		if (m_Enabled && gameObject.activeSelf)
		{
			Activate(true);
		}
	}

	/// <summary>
	/// The player types str into the area: a disabled area takes no text.
	/// </summary>
	public void TypeText(string str)
	{
		if (!m_Enabled || !gameObject.activeSelf)
		{
			return;
		}
		Activate(true);
		if (m_MessagesReceiver != null)
		{
			m_MessagesReceiver.OnStringChange(str);
		}
	}
}
