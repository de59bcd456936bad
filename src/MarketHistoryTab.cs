/*
 * A market tab that plays its check animation forward on check and backward on uncheck, and tells
 * the market dialog when it gets checked. CheckNow and Reset jump straight to the animation's end
 * or start without playing it or notifying the dialog.
 */
using UnityEngine;

public class MarketHistoryTab : CheckBoxNew
{
    public MarketPopupDialog marketDialog;

    private AnimationState focusAnim;

    public MarketHistoryTab()
    {
    }

    public override void OnInitialize()
    {
        base.OnInitialize();

        // The state is cached once here and every other member reads it, so OnInitialize must run
        // before any check or reset.
        focusAnim = animation["tab_Check"];
    }

    public override void Check()
    {
        base.Check();
        PlayAnimation(true);

        marketDialog.CheckHistoryTab(this);
    }

    public override void Uncheck()
    {
        base.Uncheck();
        PlayAnimation(false);
    }

    public void CheckNow()
    {
        base.Check();
        gameObject.SampleAnimation(animation[focusAnim.name].clip, animation[focusAnim.name].length);
    }

    public void Reset()
    {
        base.Uncheck();
        gameObject.SampleAnimation(animation[focusAnim.name].clip, 0);
    }

    /// <summary>
    /// If the animation is already playing, it keeps its current time and only flips direction, so
    /// a quick toggle reverses from where it is. Otherwise it starts at the beginning going
    /// forward, or at the end going backward.
    /// </summary>
    private void PlayAnimation(bool state)
    {
        if (animation.IsPlaying(focusAnim.name))
        {
            float time = focusAnim.time;
            animation.Play(focusAnim.name);
            focusAnim.time = time;
            if (!state)
                focusAnim.speed = -1;
            else
                focusAnim.speed = 1;
            animation.Sample();
        }
        else
        {
            animation.Play(focusAnim.name);
            if (state)
            {
                focusAnim.speed = 1;
                focusAnim.normalizedTime = 0f;
            }
            else
            {
                focusAnim.speed = -1;
                focusAnim.normalizedTime = 1.0f;
            }
            animation.Sample();
        }
    }
}
