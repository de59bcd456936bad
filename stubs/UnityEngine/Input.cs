// Stand-in for the Unity engine's Input and KeyCode (Unity 4 API shape). There is no keyboard: a key is released
// only by Host.ReleaseKey, and GetKeyUp answers true for it during the next Host.RunFrame only. GetKeyDown is
// always false.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		None = 0,
		Escape = 27
	}

	public sealed class Input
	{
		private static readonly HashSet<KeyCode> pendingUp = new HashSet<KeyCode>();
		private static readonly HashSet<KeyCode> frameUp = new HashSet<KeyCode>();

		public static bool GetKeyUp(KeyCode key)
		{
			return frameUp.Contains(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return false;
		}

		internal static void QueueKeyUp(KeyCode key)
		{
			pendingUp.Add(key);
		}

		internal static void BeginFrame()
		{
			frameUp.Clear();
			frameUp.UnionWith(pendingUp);
			pendingUp.Clear();
		}

		internal static void EndFrame()
		{
			frameUp.Clear();
		}

		internal static void ResetAll()
		{
			pendingUp.Clear();
			frameUp.Clear();
		}
	}
}
