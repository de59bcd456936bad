/*
 * Shows a full-screen tinted mesh and plays a legacy Animation clip to fade it in or out, keeping
 * the sound master volume in step with the mesh's alpha. StartFade first calls PrepareToFade to
 * set the starting colour, enable the mesh and pick the clip's AnimationState. It then plays the
 * clip directly, or through AnimationPlayer while Time.timeScale is zero or below. OnFinished
 * closes a fade: it hides the mesh after a fade-in, silences sound after a fade-out, raises
 * FadeFinished and clears isFading.
 */
using System;
using UnityEngine;

public class Fade : MonoBehaviour
{
    public MeshRenderer meshRenderer;

    public AnimationPlayer animPlayer;

    private AnimationState animationState;

    /// <summary>
    /// Indexed by the FadeType value cast to Int32, as is preFadeColor, so FadeIn and FadeOut must
    /// map to 0 and 1.
    /// </summary>
    private static string[] animationNames = {
        "fadeIn",
        "fadeOut"
    };

    /// <summary>
    /// Starting colours: opaque black when fading in, transparent black when fading out.
    /// </summary>
    public static readonly Color[] preFadeColor = {
        new Color(0, 0, 0, 1), 
        new Color(0, 0, 0, 0)
    };

    // default is [true]
    public bool setVolumeWithFade = true;
    private float masterVolume = 0;
    private bool isFading = false;

    public event FadeFinishedEventHandler FadeFinished;

    void Awake()
    {
        HideFade();
    }

    private bool isGamePaused
    {
        get { return Time.timeScale <= 0; }
    }

    public void FadeIn(float fadeSpeed)
    {
        StartFade( FadeType.FadeIn, fadeSpeed );
    }

    public void FadeOut(float fadeSpeed)
    {
        StartFade( FadeType.FadeOut, fadeSpeed );
    }

    public bool IsFading
    {
        get { return isFading; }
    }

    public void StartFade(FadeType fadeType, float fadeSpeed)
    {
        if( Debugger.Fade )
            Debug.Log( "[Fade] " + fadeType.ToString() );

        PrepareToFade((Int32)fadeType);

        if (animationState != null)
        {
            isFading = true;

            // A non-positive time scale would stall the clip on the built-in Animation component,
            // so AnimationPlayer plays it instead and reports its end through onAnimationEnded.
            if (isGamePaused)
            {
                if (animPlayer != null)
                {
                    animPlayer.Play(animationState.name, 0, fadeSpeed, -1);

                    animPlayer.onAnimationEnded += OnFinishedStr;
                }
            }
            else
            {
                animationState.speed = fadeSpeed;

                animation.Stop();
                animation.Play(animationNames[(Int32)fadeType]);

                // Restarts the clip from its first frame, even if it was already part way through.
                animation[animationNames[(Int32)fadeType]].normalizedTime = 0f;
            }
        }
        else
            if( Debugger.Fade )
                Debug.Log( "[Fade] No AnimationState!" );
    }

    public void PrepareToFade( Int32 fadeType )
    {
        meshRenderer.material.color = preFadeColor[fadeType];
        meshRenderer.enabled = true;

        masterVolume = 0.9f;

        animationState = null;

        animationState = animation[animationNames[fadeType]];
    }

    public void HideFade()
    {
        if( animation.isPlaying == false )
            meshRenderer.enabled = false;
    }

    private void HideFadeNow()
    {
        meshRenderer.enabled = false;
    }

    public void OnFinished(Int32 fadeType)
    {
        if( Debugger.Fade )
            Debug.Log( "[Fade] Finished " + (FadeType)fadeType );

        if (fadeType == (Int32)FadeType.FadeIn)
        {
            HideFadeNow();

            if (setVolumeWithFade)
                AdjustVolume(1);
        }
        else
        {
            if (setVolumeWithFade)
                AdjustVolume(0);

            if (SoundSystem.Instance != null)
                SoundSystem.Instance.StopAllSfx();
        }

        if (FadeFinished != null)
            FadeFinished((FadeType)fadeType);

        isFading = false;
        animationState = null;
    }

    public void OnFinishedStr(string fadeType)
    {
        if( fadeType == animationNames[(Int32)FadeType.FadeIn])
            OnFinished((Int32)FadeType.FadeIn);
        else 
            OnFinished((Int32)FadeType.FadeOut);

        animPlayer.onAnimationEnded -= OnFinishedStr;
    }

    void Update()
    {
        // While fading, volume follows the mesh: an alpha of 0.25 gives (1 - 0.25) * 0.9 = 0.675.
        if (setVolumeWithFade == true && isFading)
            AdjustVolume(1 - meshRenderer.material.color.a);
    }

    private void AdjustVolume(float t)
    {
        float volume = t * masterVolume;

        if (SoundSystem.Instance != null)
            SoundSystem.Instance.MasterVolume = volume;
    }
}
