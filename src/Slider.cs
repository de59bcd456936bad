using UnityEngine;

/// <summary>
/// A knob on a track: its value runs from 0 to 1, and with a maximal step set it snaps to
/// 0, 1/maxStep, 2/maxStep, ... 1. A drag (SetNormalizedValue) reports OnSlideStarted,
/// OnSliderValueChanged and OnSlideFinished to the receiver; SetPos reports only the change and
/// SetPosQuiet nothing.
/// </summary>
public class Slider : MonoBehaviour
{
	public Transform knob;

	private ISliderMessagesReceiver m_MessagesReceiver = null;
	private bool m_Active = true;
	private float m_NormalizedValue = 0.0f;
	private int m_MaxStep = 0;
	private float m_SliderHeight = 1.0f;
	private SliderKnobPosition m_InitialKnobPosition = SliderKnobPosition.NormalizedValue;
	private float m_InitialNormalizedValue = 0.0f;

	public SliderKnobPosition InitialKnobPositon
	{
		get { return m_InitialKnobPosition; }
	}

	public float InitialNormalizedValue
	{
		get { return m_InitialNormalizedValue; }
	}

	public float NormalizedValue
	{
		get { return m_NormalizedValue; }
	}

	public void SetMessagesReceiver(ISliderMessagesReceiver receiver)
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

	public void SetPos(SliderKnobPosition position, float value)
	{
		SetPosQuiet(position, value);
		if (m_MessagesReceiver != null)
		{
			m_MessagesReceiver.OnSliderValueChanged(m_NormalizedValue, this);
		}
	}

	public void SetPosQuiet(SliderKnobPosition position, float value)
	{
		m_NormalizedValue = Snap(value);
		PlaceKnob();
	}

	/// <summary>
	/// maxStep steps span the track; 0 or less leaves the knob free.
	/// </summary>
	public void SetMaxStep(int maxStep)
	{
		m_MaxStep = maxStep;
		m_NormalizedValue = Snap(m_NormalizedValue);
		PlaceKnob();
	}

	public void SetSliderHeight(float height)
	{
		m_SliderHeight = height;
		PlaceKnob();
	}

	/// <summary>
	/// The player drags the knob to value: an inactive or hidden slider does not move.
	/// </summary>
	public void SetNormalizedValue(float value)
	{
		if (!m_Active || !gameObject.activeSelf)
		{
			return;
		}
		if (m_MessagesReceiver != null)
		{
			m_MessagesReceiver.OnSlideStarted(this);
		}
		SetPos(SliderKnobPosition.NormalizedValue, value);
		if (m_MessagesReceiver != null)
		{
			m_MessagesReceiver.OnSlideFinished(this);
		}
	}

	private float Snap(float value)
	{
		value = Mathf.Clamp(value, 0.0f, 1.0f);
		if (m_MaxStep > 0)
		{
			value = (float)Mathf.RoundToInt(value * m_MaxStep) / m_MaxStep;
		}
		return value;
	}

	private void PlaceKnob()
	{
		// The knob moves down the track as the value grows.
		if (knob != null)
		{
			knob.localPosition = new Vector3(0.0f, -m_NormalizedValue * m_SliderHeight, 0.0f);
		}
	}
}
