// Stand-in for the Unity engine's player loop, for the host only (not Unity API): Host.RunFrame runs one frame the
// way Unity does (Start once, Update, animations, LateUpdate, OnPostRender on cameras), Host.Reset clears the engine
// for a fresh boot, Host.Touch delivers a touch the Unity 4 way and Host.ReleaseKey releases a key.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Host
	{
		public const float DefaultDeltaTime = 1f / 30f;

		/// <summary>Runs one frame: sets Time, answers pending sign-in requests, then for every enabled
		/// MonoBehaviour on an active object calls Start (once, the first frame it is active), then Update; advances
		/// every playing Animation by Time.deltaTime; calls LateUpdate; then OnPostRender on the behaviours of every
		/// object that carries an enabled Camera. Objects made during the frame join from the next frame.</summary>
		public static void RunFrame(float deltaTime = DefaultDeltaTime)
		{
			Time.unscaledDeltaTime = deltaTime;
			Time.deltaTime = deltaTime * Time.timeScale;
			Time.time += Time.deltaTime;
			Time.realtimeSinceStartup += deltaTime;
			Input.BeginFrame();
			try
			{
				Social.DeliverAnswers();

				List<GameObject> objects = GameObject.LiveSnapshot();
				List<Component> components = new List<Component>();
				foreach (GameObject go in objects)
					components.AddRange(go.ComponentsSnapshot());

				foreach (Component component in components)
				{
					if (component is MonoBehaviour mono && Runs(mono) && !mono.started)
					{
						mono.started = true;
						Messages.Call(mono, "Start");
					}
				}
				foreach (Component component in components)
				{
					if (component is MonoBehaviour mono && Runs(mono) && mono.started)
						Messages.Call(mono, "Update");
				}
				foreach (Component component in components)
				{
					if (component is Animation animation && Runs(animation))
						animation.Advance(Time.deltaTime);
				}
				foreach (Component component in components)
				{
					if (component is MonoBehaviour mono && Runs(mono) && mono.started)
						Messages.Call(mono, "LateUpdate");
				}
				foreach (GameObject go in objects)
				{
					Camera cam = go.GetComponent<Camera>();
					if (cam == null || !Runs(cam))
						continue;
					foreach (Component component in go.ComponentsSnapshot())
					{
						if (component is MonoBehaviour mono && Runs(mono))
							Messages.Call(mono, "OnPostRender");
					}
				}
			}
			finally
			{
				Input.EndFrame();
			}
		}

		public static void RunFrames(int count, float deltaTime = DefaultDeltaTime)
		{
			for (int i = 0; i < count; i++)
				RunFrame(deltaTime);
		}

		/// <summary>Forgets every object (no messages are sent) and resets the engine's statics: Camera.main, Time
		/// (timeScale 1), the GL record, Input, PlayerPrefs, AudioListener.volume (1), Screen (1280x720), the
		/// sign-in service and the placeholder prefabs. Random keeps its generator (set Random.seed to repeat).</summary>
		public static void Reset()
		{
			GameObject.ForgetAll();
			Prefabs.ResetAll();
			Camera.ResetAll();
			Time.ResetAll();
			GL.ResetAll();
			Input.ResetAll();
			PlayerPrefs.DeleteAll();
			AudioListener.volume = 1f;
			Screen.ResetAll();
			Social.ResetAll();
		}

		/// <summary>A touch on the object, the Unity 4 way: OnMouseDown, OnMouseUp, then OnMouseUpAsButton, sent to
		/// its components; nothing when the object is not active in the hierarchy.</summary>
		public static void Touch(GameObject target)
		{
			if (target == null || !target.activeInHierarchy)
				return;
			target.SendMessage("OnMouseDown");
			target.SendMessage("OnMouseUp");
			target.SendMessage("OnMouseUpAsButton");
		}

		public static void Touch(Component target)
		{
			if (target != null)
				Touch(target.gameObject);
		}

		/// <summary>Input.GetKeyUp(key) answers true during the next RunFrame only.</summary>
		public static void ReleaseKey(KeyCode key)
		{
			Input.QueueKeyUp(key);
		}

		private static bool Runs(Behaviour behaviour)
		{
			return !behaviour.destroyed && behaviour.enabled && behaviour.gameObject != null && behaviour.gameObject.activeInHierarchy;
		}
	}
}
