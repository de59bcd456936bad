// Stand-in for the Unity engine's Social API (Unity 4 API shape): Social.localUser, the sign-in service, always
// answers "not signed in": Authenticate's callback gets false on the next Host.RunFrame (never at once) and
// authenticated stays false. Social.AuthenticateRequestCount counts the requests, for the host.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	public static class Social
	{
		private static readonly LocalUser user = new LocalUser();
		private static readonly List<Action<bool>> pending = new List<Action<bool>>();

		public static ILocalUser localUser
		{
			get { return user; }
		}

		/// <summary>How many sign-in requests were made since the start (or Host.Reset).</summary>
		public static int AuthenticateRequestCount { get; private set; }

		/// <summary>Host.RunFrame: answers the requests made before this frame.</summary>
		internal static void DeliverAnswers()
		{
			List<Action<bool>> answers = new List<Action<bool>>(pending);
			pending.Clear();
			foreach (Action<bool> callback in answers)
			{
				if (callback != null)
					callback(false);
			}
		}

		internal static void ResetAll()
		{
			pending.Clear();
			AuthenticateRequestCount = 0;
		}

		private sealed class LocalUser : ILocalUser
		{
			public bool authenticated
			{
				get { return false; }
			}

			public void Authenticate(Action<bool> callback)
			{
				AuthenticateRequestCount++;
				pending.Add(callback);
			}
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }

		void Authenticate(Action<bool> callback);
	}

	public interface IAchievement
	{
		string id { get; set; }

		bool completed { get; }
	}
}
