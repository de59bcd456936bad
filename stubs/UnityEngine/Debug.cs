// Stand-in for the Unity engine's Debug (Unity 4 API shape): every message goes to standard output, warnings and
// errors with a "Warning: " / "Error: " prefix.
using System;

namespace UnityEngine
{
	public sealed class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message ?? "Null");
		}

		public static void LogWarning(object message)
		{
			Console.WriteLine("Warning: " + (message ?? "Null"));
		}

		public static void LogWarning(object message, Object context)
		{
			LogWarning(message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine("Error: " + (message ?? "Null"));
		}

		public static void LogException(Exception exception)
		{
			Console.WriteLine("Exception: " + exception);
		}
	}
}
