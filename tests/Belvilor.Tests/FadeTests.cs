/*
 * Tests the screen fade overlay loaded from the "Fade" resource. FadeOut and FadeIn show the
 * overlay in a start colour per fade type and make master volume follow the overlay alpha.
 * OnFinished, called directly here in place of the clip reaching its end, sets the final state and
 * raises FadeFinished. m_Finished records every finished fade in order; xUnit builds a new class
 * instance for each test, so the list starts empty every time.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class FadeTests
{
	/// <summary>
	/// Filled through the FadeFinished subscription set up in BootWithFade; the asserts compare it
	/// to the exact sequence of fades.
	/// </summary>
	private readonly List<FadeType> m_Finished = new List<FadeType>();

	// The overlay as the scene would load it, in a booted game, its finished fades recorded.
	private Fade BootWithFade()
	{
		Game.Boot();
		Fade fade = ((GameObject)Object.Instantiate(Resources.Load("Fade"))).GetComponent<Fade>();
		fade.FadeFinished += m_Finished.Add;
		return fade;
	}

	[Fact]
	public void FadeOutShowsOverlayLowersVolumeWithAlphaThenMutesAndStopsSfx()
	{
		Fade fade = BootWithFade();
		Assert.False(fade.meshRenderer.enabled);
		SoundSystem.Instance.PlaySfx("coins");

		fade.FadeOut(1);
		Host.RunFrame();
		Assert.True(fade.meshRenderer.enabled);
		Assert.Equal(Fade.preFadeColor[(int)FadeType.FadeOut], fade.meshRenderer.material.color);
		// At the FadeOut start colour the volume is 0.9, compared to 5 decimal places.
		Assert.Equal(0.9f, SoundSystem.Instance.MasterVolume, 5);

		// The clip darkens the overlay; the volume follows.
		fade.meshRenderer.material.color = new Color(0, 0, 0, 0.4f);
		Host.RunFrame();
		// With alpha 0.4 the volume is 0.54, which equals 0.9 × (1 − 0.4).
		Assert.Equal(0.54f, SoundSystem.Instance.MasterVolume, 5);

		// The fade type is passed as its int value. Finishing a fade-out mutes the volume, stops
		// the playing sfx, leaves the overlay shown and clears IsFading.
		fade.OnFinished((int)FadeType.FadeOut);
		Assert.Equal(0f, SoundSystem.Instance.MasterVolume);
		Assert.False(SoundSystem.Instance.IsSfxPlaying("coins"));
		Assert.True(fade.meshRenderer.enabled);
		Assert.False(fade.IsFading);
		Assert.Equal(new[] { FadeType.FadeOut }, m_Finished);
	}

	[Fact]
	public void FadeInStartsBlackThenHidesOverlayAndRestoresVolume()
	{
		Fade fade = BootWithFade();

		fade.FadeIn(2);
		Host.RunFrame();
		Assert.Equal(Fade.preFadeColor[(int)FadeType.FadeIn], fade.meshRenderer.material.color);
		Assert.Equal(0f, SoundSystem.Instance.MasterVolume);

		fade.OnFinished((int)FadeType.FadeIn);
		Assert.False(fade.meshRenderer.enabled);
		Assert.Equal(0.9f, SoundSystem.Instance.MasterVolume, 5);
		Assert.Equal(new[] { FadeType.FadeIn }, m_Finished);
	}

	[Fact]
	public void PausedFadesEndThroughAnimationPlayerOnceEach()
	{
		Fade fade = BootWithFade();
		// With time scale 0, scaled time stands still, yet each 2-second fade must still end
		// within 20 frames and be reported only once.
		Time.timeScale = 0;

		fade.FadeOut(2);
		Host.RunFrames(10);
		Assert.True(fade.IsFading);
		Host.RunFrames(10);
		Assert.False(fade.IsFading);
		Assert.Equal(0f, SoundSystem.Instance.MasterVolume);

		fade.FadeIn(2);
		Host.RunFrames(20);
		Assert.False(fade.meshRenderer.enabled);
		Assert.Equal(new[] { FadeType.FadeOut, FadeType.FadeIn }, m_Finished);
	}

	[Fact]
	public void VolumeStaysWhenSetVolumeWithFadeIsOff()
	{
		Fade fade = BootWithFade();
		// With volume tracking off, the 0.7 volume survives the fade-out, but the sfx is still
		// stopped.
		fade.setVolumeWithFade = false;
		SoundSystem.Instance.MasterVolume = 0.7f;
		SoundSystem.Instance.PlaySfx("coins");

		fade.FadeOut(1);
		Host.RunFrame();
		fade.OnFinished((int)FadeType.FadeOut);

		Assert.Equal(0.7f, SoundSystem.Instance.MasterVolume);
		Assert.False(SoundSystem.Instance.IsSfxPlaying("coins"));
	}
}
