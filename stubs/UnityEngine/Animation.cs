// Stand-in for the Unity engine's legacy Animation, AnimationState, AnimationClip and AnimationEvent (Unity 4 API
// shape). The clips are art that is missing here: any clip name gives a state of a blank clip of ClipLength seconds.
// Host.RunFrame advances playing states by Time.deltaTime * speed; a state that passes its end (or 0 when playing
// backwards) clamps there and stops (wrap mode Once). No animation event is raised: where a script ends on one, the
// host calls that method as the clip's event would. Sample() and GameObject.SampleAnimation have no pose to apply.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Animation : Behaviour
	{
		/// <summary>The length in seconds of every (blank) clip.</summary>
		public const float ClipLength = 1f;

		private readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		private AnimationState defaultState;

		/// <summary>The state of the named clip, made on first use; the first one made is the default clip.</summary>
		public AnimationState this[string name]
		{
			get
			{
				if (!states.TryGetValue(name, out AnimationState state))
				{
					state = new AnimationState(new AnimationClip(name, ClipLength));
					states.Add(name, state);
					if (defaultState == null)
						defaultState = state;
				}
				return state;
			}
		}

		public AnimationClip clip
		{
			get { return defaultState == null ? null : defaultState.clip; }
		}

		public bool isPlaying
		{
			get
			{
				foreach (AnimationState state in states.Values)
				{
					if (state.enabled)
						return true;
				}
				return false;
			}
		}

		public bool IsPlaying(string name)
		{
			return states.TryGetValue(name, out AnimationState state) && state.enabled;
		}

		/// <summary>Plays the default clip; false when no clip has been named yet.</summary>
		public bool Play()
		{
			return defaultState != null && Play(defaultState.name);
		}

		/// <summary>Plays the named clip and stops the others. A stopped clip playing forwards starts at 0; a clip
		/// playing backwards from time 0 starts at its end.</summary>
		public bool Play(string animation)
		{
			AnimationState state = this[animation];
			foreach (AnimationState other in states.Values)
			{
				if (other != state)
					other.enabled = false;
			}
			if (state.speed >= 0)
			{
				if (!state.enabled)
					state.time = 0;
			}
			else if (state.time <= 0)
			{
				state.time = state.length;
			}
			state.enabled = true;
			return true;
		}

		/// <summary>Stops every clip and rewinds it, as Unity does.</summary>
		public void Stop()
		{
			foreach (AnimationState state in states.Values)
			{
				state.enabled = false;
				state.time = 0;
			}
		}

		public void Sample()
		{
		}

		internal void Advance(float deltaTime)
		{
			foreach (AnimationState state in new List<AnimationState>(states.Values))
			{
				if (!state.enabled)
					continue;
				state.time += deltaTime * state.speed;
				if (state.speed >= 0 && state.time >= state.length)
				{
					state.time = state.length;
					state.enabled = false;
				}
				else if (state.speed < 0 && state.time <= 0)
				{
					state.time = 0;
					state.enabled = false;
				}
			}
		}
	}

	public sealed class AnimationState
	{
		private readonly AnimationClip stateClip;

		internal AnimationState(AnimationClip clip)
		{
			stateClip = clip;
			name = clip.name;
		}

		public string name { get; set; }

		public AnimationClip clip
		{
			get { return stateClip; }
		}

		public float length
		{
			get { return stateClip.length; }
		}

		/// <summary>True while the state plays.</summary>
		public bool enabled { get; set; }

		public float time { get; set; }

		public float speed { get; set; } = 1f;

		public float normalizedTime
		{
			get { return length > 0 ? time / length : 0; }
			set { time = value * length; }
		}
	}

	public sealed class AnimationClip : Object
	{
		private readonly float clipLength;

		internal AnimationClip(string name, float length)
		{
			this.name = name;
			clipLength = length;
		}

		public float length
		{
			get { return clipLength; }
		}
	}

	public sealed class AnimationEvent
	{
		public string functionName { get; set; }

		public string stringParameter { get; set; }

		public float time { get; set; }
	}
}
