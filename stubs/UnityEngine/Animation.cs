// Stands in for the Unity engine: legacy Animation, and Animator, which keeps nothing.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public enum WrapMode { Default = 0, Once = 1, Loop = 2 }

	public class AnimationClip : Object
	{
	}

	public class AnimationState
	{
		public float speed = 1f, time;
		internal bool playing;
		// Clips last 1 s.
		public float normalizedTime { get { return time; } }
	}

	public class Animation : Behaviour
	{
		public WrapMode wrapMode;
		// Clip names, shared with clones; the states are each component's own.
		HashSet<string> clips = new HashSet<string>();
		static ConditionalWeakTable<Animation, Dictionary<string, AnimationState>> all = new ConditionalWeakTable<Animation, Dictionary<string, AnimationState>>();
		Dictionary<string, AnimationState> States { get { return all.GetValue(this, a => new Dictionary<string, AnimationState>()); } }

		public void AddClip(AnimationClip clip, string name) { clips.Add(name); }
		public int GetClipCount() { return clips.Count; }

		public AnimationState this[string name]
		{
			get
			{
				if (!States.TryGetValue(name, out AnimationState s)) States[name] = s = new AnimationState();
				return s;
			}
		}

		// As Unity's: stops the others; a clip already playing is not rewound. Fades are instant.
		public void Play(string name)
		{
			AnimationState s = this[name];
			foreach (AnimationState o in States.Values) if (o != s) Stop(o);
			s.playing = true;
		}
		public void CrossFade(string name) { Play(name); }
		public void CrossFade(string name, float fadeLength) { Play(name); }
		public void Stop() { foreach (AnimationState s in States.Values) Stop(s); }
		static void Stop(AnimationState s) { s.playing = false; s.time = 0; }
		public bool IsPlaying(string name) { return States.TryGetValue(name, out AnimationState s) && s.playing; }

		// Once (and Default) stops at the end; Loop runs on, normalizedTime past 1.
		internal override void EngineTick(float dt)
		{
			foreach (AnimationState s in States.Values)
				if (s.playing)
				{
					s.time += dt * s.speed;
					if (s.time >= 1 && wrapMode != WrapMode.Loop) Stop(s);
				}
		}
	}

	public struct AnimatorStateInfo
	{
	}

	public class Animator : Behaviour
	{
		public void SetBool(string name, bool value) { }
		public static int StringToHash(string name) { return name.GetHashCode(); }
	}
}
