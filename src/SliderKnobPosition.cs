/// <summary>
/// How Slider.SetPos reads its value: NormalizedValue is a knob position from 0 to 1.
/// </summary>
public enum SliderKnobPosition
{
	NormalizedValue
}
