/*
 * Checks the sign-in button in three ways. A sign-in must be requested once per run however many
 * buttons exist, the _gray float of the button's material must show the sign-in state, and Toggle
 * must play the ShowButtons animation forward and back. The static GooglePlayGamesButton._firstRun
 * decides whether a booted button starts a sign-in, so every test sets it before Game.Boot.
 * BootWithButton then instantiates one more button from the prefab.
 */
using System;
using UnityEngine;
using Xunit;

public class SignInButtonTests
{
	// The sign-in is tried once per run: each test starts as a fresh run.
	private static GooglePlayGamesButton BootWithButton(bool firstRun)
	{
		GooglePlayGamesButton._firstRun = firstRun;
		Game.Boot();
		return MakeButton();
	}

	private static GooglePlayGamesButton MakeButton()
	{
		return ((GameObject)UnityEngine.Object.Instantiate(Resources.Load("GooglePlayGamesButton"))).GetComponent<GooglePlayGamesButton>();
	}

	private static float GetGray(GooglePlayGamesButton button)
	{
		return button.gameCenterSpriteRenderer.material.GetFloat("_gray");
	}

	[Fact]
	public void FirstStartSignsInOnceAndTurnsGreyWhenNotSignedIn()
	{
		GooglePlayGamesButton._firstRun = true;
		Game.Boot();
		// Game.Boot creates its own button from the prefab, so this test finds that clone instead
		// of making one.
		GooglePlayGamesButton button = GameObject.Find("GooglePlayGamesButton(Clone)").GetComponent<GooglePlayGamesButton>();

		Assert.Equal(1, Social.AuthenticateRequestCount);
		Assert.True(Platform.Current.AuthenticationInProgress);

		Host.RunFrames(120);
		Assert.False(Platform.Current.AuthenticationInProgress);
		// After the sign-in ends without success, the button stays fully grey.
		Assert.Equal(1f, GetGray(button), 3);
	}

	[Fact]
	public void SecondButtonDoesNotSignInAgain()
	{
		BootWithButton(true);
		Host.RunFrames(2);

		MakeButton();
		Host.RunFrames(2);

		Assert.Equal(1, Social.AuthenticateRequestCount);
	}

	[Fact]
	public void GreyPulsesBetweenZeroAndOneWhileSigningIn()
	{
		GooglePlayGamesButton button = BootWithButton(false);
		// A slow sign-in: every answer asks again, until the test is done.
		bool slow = true;
		// The delegate is declared before it is assigned so that it can pass itself back to
		// Authenticate and keep the sign-in pending.
		Action<bool> retry = null;
		retry = delegate(bool ok)
		{
			if (slow)
				Platform.Current.Authenticate(retry);
		};
		Platform.Current.Authenticate(retry);

		// Each 0.2 s frame moves grey by 0.4 toward the current end, stopping at 1 or 0 and then
		// turning: 0.4, 0.8, 1, then 0.6, 0.2, 0, and up again.
		float[] expected = { 0.4f, 0.8f, 1f, 0.6f, 0.2f, 0f, 0.4f };
		foreach (float gray in expected)
		{
			Host.RunFrame(0.2f);
			Assert.Equal(gray, GetGray(button), 4);
		}

		// Ending the re-requests lets the pending sign-in finish on the next frame.
		slow = false;
		Host.RunFrame();
		Assert.False(Platform.Current.AuthenticationInProgress);
	}

	[Fact]
	public void ToggleShowsHiddenButtonsAndHidesShownOnes()
	{
		GooglePlayGamesButton button = BootWithButton(false);
		AnimationState state = button.anim["ShowButtons"];
		Host.RunFrames(40);
		Assert.False(button.anim.isPlaying);
		// Without a toggle, the animation is left at its start.
		Assert.Equal(0f, state.normalizedTime);

		button.Toggle();
		Host.RunFrames(40);
		Assert.False(button.anim.isPlaying);
		Assert.Equal(1f, state.normalizedTime);

		button.Toggle();
		Host.RunFrames(40);
		Assert.Equal(0f, state.normalizedTime);
	}
}
