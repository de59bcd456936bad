using System;
using UnityEngine;

/// <summary>
/// Plays a clip on unscaled time, so it runs while the game is paused (Time.timeScale 0), and raises
/// onAnimationEnded with the clip's name at its end. The clips are missing art: each is a blank clip
/// of CLIP_LENGTH seconds at CLIP_FRAME_RATE frames per second.
/// </summary>
public class AnimationPlayer : MonoBehaviour
{
	public const float CLIP_LENGTH = 1.0f;
	public const float CLIP_FRAME_RATE = 30.0f;

	public event Action<string> onAnimationEnded;

	private string m_ClipName = string.Empty;
	private float m_Time = 0.0f;
	private float m_Speed = 1.0f;
	private int m_LoopsLeft = 0;
	private bool m_Playing = false;

	/// <summary>
	/// loops: how many times the clip plays; 0 or less plays it once.
	/// </summary>
	public void Play(string clipName, int startFrame, float speed, int loops)
	{
		if (Debugger.AnimationPlayer)
		{
			Debug.Log("[AnimationPlayer] Play " + clipName);
		}
		m_ClipName = clipName;
		m_Time = startFrame / CLIP_FRAME_RATE;
		m_Speed = speed;
		m_LoopsLeft = loops > 0 ? loops : 1;
		m_Playing = true;
	}

	private void Update()
	{
		if (!m_Playing)
		{
			return;
		}
		m_Time += Time.unscaledDeltaTime * m_Speed;
		if (m_Time < CLIP_LENGTH)
		{
			return;
		}
		m_LoopsLeft--;
		if (m_LoopsLeft > 0)
		{
			m_Time -= CLIP_LENGTH;
			return;
		}
		m_Time = CLIP_LENGTH;
		m_Playing = false;
		if (onAnimationEnded != null)
		{
			onAnimationEnded(m_ClipName);
		}
	}
}
