using System;
using UnityEngine;

/// <summary>
/// The services of the platform the game runs on: its stats and the player's sign-in. Stats are kept
/// locally with PlayerPrefs, each as an int plus a "long" counter of how many times the int passed
/// int.MaxValue (see Stats.IncreaseValue). Sign-in goes through the engine's Social.localUser.
/// </summary>
public abstract class Platform
{
	private static Platform m_Current;

	private bool m_AuthenticationInProgress;

	/// <summary>
	/// The platform the game runs on: the Linux standalone one (GamePlatform.Linux).
	/// </summary>
	public static Platform Current
	{
		get
		{
			if (m_Current == null)
			{
				m_Current = new LinuxPlatform();
			}
			return m_Current;
		}
	}

	public abstract GamePlatform Type
	{
		get;
	}

	#region Stats

	private static string GetStatKey(StatType type)
	{
		return "Stat_" + type.ToString();
	}

	private static string GetLongStatKey(StatType type)
	{
		return "StatLong_" + type.ToString();
	}

	public int GetLocalStat(StatType type)
	{
		return PlayerPrefs.GetInt(GetStatKey(type), 0);
	}

	public int GetLocalLongStat(StatType type)
	{
		return PlayerPrefs.GetInt(GetLongStatKey(type), 0);
	}

	public void SetStat(StatType type, int value)
	{
		PlayerPrefs.SetInt(GetStatKey(type), value);
	}

	public void SetLongStat(StatType type, int value)
	{
		PlayerPrefs.SetInt(GetLongStatKey(type), value);
	}

	#endregion Stats

	#region Sign-in

	public bool Authenticated
	{
		get
		{
			return Social.localUser.authenticated;
		}
	}

	/// <summary>
	/// True from Authenticate until the sign-in service answers.
	/// </summary>
	public bool AuthenticationInProgress
	{
		get
		{
			return m_AuthenticationInProgress;
		}
	}

	/// <summary>
	/// Asks the sign-in service to sign the player in; onComplete gets the result.
	/// </summary>
	public void Authenticate(Action<bool> onComplete)
	{
		m_AuthenticationInProgress = true;
		Social.localUser.Authenticate(delegate(bool success)
		{
			m_AuthenticationInProgress = false;
			if (Debugger.Platform)
				Debug.Log("Authentication finished: " + success);
			onComplete(success);
		});
	}

	#endregion Sign-in
}
