// Stands in for the Unity engine: legacy Animation, and Animator with its parameters only.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public enum WrapMode { Default = 0, Once = 1, Loop = 2 }

	public class AnimationClip : Object
	{
		public float length = 1f;
	}

	public class AnimationState
	{
		public float speed = 1f, time, length = 1f;
		internal bool playing;
		public float normalizedTime { get { return time / length; } set { time = value * length; } }
	}

	public class Animation : Behaviour
	{
		public WrapMode wrapMode;
		// Clip lengths by name, shared with clones; the states are each component's own.
		Dictionary<string, float> clips = new Dictionary<string, float>();
		static ConditionalWeakTable<Animation, Dictionary<string, AnimationState>> all = new ConditionalWeakTable<Animation, Dictionary<string, AnimationState>>();
		Dictionary<string, AnimationState> States { get { return all.GetValue(this, a => new Dictionary<string, AnimationState>()); } }

		public void AddClip(AnimationClip clip, string name) { clips[name] = clip.length; }
		public int GetClipCount() { return clips.Count; }

		// A clip not added yet gets a state of 1 s.
		public AnimationState this[string name]
		{
			get
			{
				if (!States.TryGetValue(name, out AnimationState s))
				{
					if (!clips.TryGetValue(name, out float len)) clips[name] = len = 1f;
					States[name] = s = new AnimationState { length = len };
				}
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
					if (s.time >= s.length && wrapMode != WrapMode.Loop) Stop(s);
				}
		}
	}

	public struct AnimatorStateInfo
	{
	}

	public class Animator : Behaviour
	{
		Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public void SetBool(string name, bool value) { bools[name] = value; }
		public bool GetBool(string name) { return bools.TryGetValue(name, out bool v) && v; }
		public static int StringToHash(string name) { return name.GetHashCode(); }
	}
}
