using System;
using UnityEngine;

/// <summary>
/// Relays the touches of its object to the subscribers of Input.
/// </summary>
public class BroadcastCollider : MonoBehaviour
{
	public event Action<InputPhase, BroadcastCollider> Input;

	public void OnMouseDown()
	{
		Raise(InputPhase.Began);
	}

	public void OnMouseUp()
	{
		Raise(InputPhase.Ended);
	}

	private void Raise(InputPhase phase)
	{
		if (Input != null)
		{
			Input(phase, this);
		}
	}
}
