/// <summary>
/// Callbacks for a slider's listener: value changes with NormalizedValue, and slide start and
/// finish.
/// </summary>
public interface ISliderMessagesReceiver
{
	void OnSliderValueChanged(float NormalizedValue, Slider slider);
	void OnSlideStarted(Slider slider);
	void OnSlideFinished(Slider slider);
}
