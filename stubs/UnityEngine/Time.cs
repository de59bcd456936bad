// Stand-in for the Unity engine's Time and Random (Unity 4 API shape). Host.RunFrame sets the times; Random draws
// from one System.Random that setting Random.seed reseeds (so a test can make it repeatable).
using System;

namespace UnityEngine
{
	public sealed class Time
	{
		private static float scale = 1f;

		/// <summary>The last frame's time, scaled by timeScale.</summary>
		public static float deltaTime { get; internal set; }

		/// <summary>The last frame's time, not scaled.</summary>
		public static float unscaledDeltaTime { get; internal set; }

		/// <summary>Scaled time since the start (or Host.Reset).</summary>
		public static float time { get; internal set; }

		/// <summary>Unscaled time since the start (or Host.Reset).</summary>
		public static float realtimeSinceStartup { get; internal set; }

		public static float timeScale
		{
			get { return scale; }
			set { scale = value < 0 ? 0 : value; }
		}

		internal static void ResetAll()
		{
			scale = 1f;
			deltaTime = 0;
			unscaledDeltaTime = 0;
			time = 0;
			realtimeSinceStartup = 0;
		}
	}

	public sealed class Random
	{
		private static int currentSeed = Environment.TickCount;
		private static System.Random generator = new System.Random(currentSeed);

		public static int seed
		{
			get { return currentSeed; }
			set
			{
				currentSeed = value;
				generator = new System.Random(value);
			}
		}

		/// <summary>A number from 0 to 1, both included.</summary>
		public static float value
		{
			get { return (float)(generator.Next() / (double)(int.MaxValue - 1)); }
		}

		/// <summary>A number from min to max, both included.</summary>
		public static float Range(float min, float max)
		{
			return min + (max - min) * value;
		}

		/// <summary>A whole number from min (included) to max (excluded); min when max is not above it.</summary>
		public static int Range(int min, int max)
		{
			return max <= min ? min : generator.Next(min, max);
		}
	}
}
