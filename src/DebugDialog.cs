/*
 * Debug panel whose day-of-year slider passes each new normalized position to BelvilorDebug's day
 * setter, and tracks whether a drag is in progress so IsOnSlide can report it.
 */
using UnityEngine;

public class DebugDialog : Dialog, ISliderMessagesReceiver
{
    public Slider DayOfYearSlider;

    private bool m_Sliding;

    public override void OnInitialize()
    {
        base.OnInitialize();
        DayOfYearSlider.SetMessagesReceiver(this);
    }

    public void OnSliderValueChanged(float NormalizedValue, Slider slider)
    {
        BelvilorDebug.Instance.SetNormalizedDayOfYear(NormalizedValue);
    }

    public void OnSlideStarted(Slider slider)
    {
        m_Sliding = true;
    }

    public void OnSlideFinished(Slider slider)
    {
       m_Sliding = false; 
    }

    public bool IsOnSlide()
    {
        return m_Sliding;
    }
}
