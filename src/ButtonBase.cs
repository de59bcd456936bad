using UnityEngine;

/// <summary>
/// A touchable element. The engine delivers a touch as OnMouseDown / OnMouseUpAsButton on its
/// object; an active, enabled button passes it to its receiver with its id. A button without a
/// receiver that carries a hint (a HintArea) shows that hint in the game's HintBody instead.
/// </summary>
public class ButtonBase : MonoBehaviour
{
	/// <summary>
	/// The hint's text is the language table's entry named like the member.
	/// </summary>
	public enum Hint
	{
		None,
		HINT_BUY_AVERGE_PRICE,
		HINT_CUSTOMS_DUTY,
		HINT_QUESTS,
		HINT_SEASONS,
		HINT_SOCIAL_RANK
	}

	public Hint hint = Hint.None;

	private int m_Id = 0;
	private IButtonMessagesReceiver m_MessagesReceiver = null;
	private bool m_Active = true;
	private bool m_Enabled = true;
	private BroadcastCollider m_Collider = null;

	public int Id
	{
		get { return m_Id; }
		set { m_Id = value; }
	}

	public IButtonMessagesReceiver MessagesReceiver
	{
		get { return m_MessagesReceiver; }
	}

	/// <summary>
	/// The collider relay on the button's object, added when the object has none.
	/// </summary>
	public BroadcastCollider Collider
	{
		get
		{
			if (m_Collider == null)
			{
				m_Collider = GetComponent<BroadcastCollider>();
				if (m_Collider == null)
				{
					m_Collider = gameObject.AddComponent<BroadcastCollider>();
				}
			}
			return m_Collider;
		}
	}

	public virtual void OnInitialize()
	{
	}

	public void SetMessagesReceiver(IButtonMessagesReceiver receiver)
	{
		m_MessagesReceiver = receiver;
	}

	public void Activate()
	{
		m_Active = true;
	}

	public void Deactivate()
	{
		m_Active = false;
	}

	public void SetEnable(bool enable)
	{
		m_Enabled = enable;
	}

	public bool IsEnabled
	{
		get { return m_Enabled; }
	}

	/// <summary>
	/// A hidden, deactivated or disabled button takes no touches.
	/// </summary>
	public bool IsTouchable()
	{
		return m_Active && m_Enabled && gameObject.activeSelf;
	}

	public void OnMouseDown()
	{
		if (!IsTouchable())
		{
			return;
		}
		if (m_MessagesReceiver != null)
		{
			m_MessagesReceiver.OnButtonTouchDown(m_Id);
		}
	}

	public void OnMouseUpAsButton()
	{
		if (!IsTouchable())
		{
			return;
		}
		OnTouchUp();
	}

	protected virtual void OnTouchUp()
	{
		if (m_MessagesReceiver != null)
		{
			m_MessagesReceiver.OnButtonTouchUp(m_Id);
		}
		else if (hint != Hint.None)
		{
			Belvilor.Instance.hintBody.ShowHint(hint, this);
		}
	}

	public void OnHideHint()
	{
		HintBody hintBody = Belvilor.Instance.hintBody;
		if (hintBody.Sender == this)
		{
			hintBody.HideHint();
		}
	}
}
