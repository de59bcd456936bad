using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's sound: the master volume is the engine's listener volume; the sound effects that play
/// are kept by name until they are stopped.
/// </summary>
public class SoundSystem : MonoBehaviour
{
	private static SoundSystem s_Instance = null;

	private List<string> m_PlayingSfx = new List<string>();

	public static SoundSystem Instance
	{
		get { return s_Instance; }
	}

	private void Awake()
	{
		s_Instance = this;
	}

	public float MasterVolume
	{
		get { return AudioListener.volume; }
		set { AudioListener.volume = value; }
	}

	public void PlaySfx(string name)
	{
		if (Debugger.Sound)
		{
			Debug.Log("[Sound] " + name);
		}
		m_PlayingSfx.Add(name);
	}

	public bool IsSfxPlaying(string name)
	{
		return m_PlayingSfx.Contains(name);
	}

	public void StopAllSfx()
	{
		m_PlayingSfx.Clear();
	}
}
