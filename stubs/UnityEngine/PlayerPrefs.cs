// Stand-in for the Unity engine's PlayerPrefs and AudioListener (Unity 4 API shape). PlayerPrefs keeps its values
// in memory only (Host.Reset clears them); a key read as another type than it was stored gives the default.
// AudioListener.volume holds the master volume (1 after Reset).
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class PlayerPrefs
	{
		private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key)
		{
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue)
		{
			return values.TryGetValue(key, out object value) && value is int found ? found : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static float GetFloat(string key)
		{
			return GetFloat(key, 0f);
		}

		public static float GetFloat(string key, float defaultValue)
		{
			return values.TryGetValue(key, out object value) && value is float found ? found : defaultValue;
		}

		public static void SetFloat(string key, float value)
		{
			values[key] = value;
		}

		public static string GetString(string key)
		{
			return GetString(key, "");
		}

		public static string GetString(string key, string defaultValue)
		{
			return values.TryGetValue(key, out object value) && value is string found ? found : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			values[key] = value ?? "";
		}

		public static bool HasKey(string key)
		{
			return values.ContainsKey(key);
		}

		public static void DeleteKey(string key)
		{
			values.Remove(key);
		}

		public static void DeleteAll()
		{
			values.Clear();
		}

		public static void Save()
		{
		}
	}

	public sealed class AudioListener
	{
		public static float volume { get; set; } = 1f;
	}
}
