using UnityEngine;

/// <summary>
/// A ButtonBase that a touch checks and unchecks (CHECK_UNCHECK) or only checks (CHECK_ONLY).
/// </summary>
public class CheckBoxNew : ButtonBase
{
	public CheckBoxWorkMode workMode = CheckBoxWorkMode.CHECK_UNCHECK;

	private bool m_Checked = false;

	public bool IsChecked
	{
		get { return m_Checked; }
	}

	public virtual void Check()
	{
		m_Checked = true;
	}

	public virtual void Uncheck()
	{
		m_Checked = false;
	}

	protected override void OnTouchUp()
	{
		if (!m_Checked)
		{
			Check();
		}
		else if (workMode == CheckBoxWorkMode.CHECK_UNCHECK)
		{
			Uncheck();
		}
		base.OnTouchUp();
	}
}
