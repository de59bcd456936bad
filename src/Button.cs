using System;
using UnityEngine;

/// <summary>
/// A ButtonBase that can be shown, hidden and made to flash: while flashing its alpha swings between
/// 1 and minAlpha once per period.
/// </summary>
public class Button : ButtonBase
{
	private bool m_Flashing = false;
	private float m_FlashPeriod = 1.0f;
	private float m_FlashMinAlpha = 1.0f;
	private float m_FlashTime = 0.0f;

	public void SetActive(bool active)
	{
		gameObject.SetActive(active);
	}

	public void Hide()
	{
		Deactivate();
		gameObject.SetActive(false);
	}

	public void StartFlashing(float period, float minAlpha)
	{
		m_Flashing = true;
		m_FlashPeriod = period;
		m_FlashMinAlpha = minAlpha;
		m_FlashTime = 0.0f;
		SetAlpha(1.0f);
	}

	public void StopFlashing()
	{
		m_Flashing = false;
		SetAlpha(1.0f);
	}

	public bool IsFlashing
	{
		get { return m_Flashing; }
	}

	protected void Update()
	{
		if (!m_Flashing)
		{
			return;
		}
		m_FlashTime += Time.deltaTime;
		// 1 at the start of each period, minAlpha halfway through it.
		float wave = 0.5f + 0.5f * (float)Math.Cos(2.0 * Math.PI * m_FlashTime / m_FlashPeriod);
		SetAlpha(m_FlashMinAlpha + (1.0f - m_FlashMinAlpha) * wave);
	}

	private void SetAlpha(float alpha)
	{
		if (renderer != null)
		{
			Color color = renderer.material.color;
			color.a = alpha;
			renderer.material.color = color;
		}
	}
}
