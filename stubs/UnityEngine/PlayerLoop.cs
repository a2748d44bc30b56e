// Stands in for the Unity engine: the player loop, Unity messages, coroutines, Invoke and destroys.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	// The Unity messages of one script type, found by name once.
	internal class Messages
	{
		/// <summary>
		/// The loop itself never sends OnEnable or OnDisable, which Unity sends when a script or
		/// its object is enabled or disabled.
		/// </summary>
		internal MethodInfo Awake, Start, FixedUpdate, Update, LateUpdate, OnGUI, OnDestroy;
	}

	public static class PlayerLoop
	{
		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static List<Collider> colliders = new List<Collider>();
		internal static List<Rigidbody> bodies = new List<Rigidbody>();
		internal static List<(MonoBehaviour b, string m, double t)> invokes = new List<(MonoBehaviour, string, double)>();
		static List<Coroutine> routines = new List<Coroutine>();
		static List<Object> destroys = new List<Object>();
		static Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static Dictionary<Type, Messages> types = new Dictionary<Type, Messages>();
		internal static bool inFrame, inFixed;
		static int frame;
		static double fixedLeft;
		const double eps = 1e-6;

		public static void RunFrames(int n) { for (int i = 0; i < n; i++) RunFrame(); }

		public static void RunFrame()
		{
			inFrame = true;
			frame++;
			Time.now += Time.deltaTime;
			for (int i = 0; i < behaviours.Count; i++)
			{
				MonoBehaviour b = behaviours[i];
				if (b.started || !b.awoken || b.dead || !b.enabled || !b.gameObject.activeInHierarchy) continue;
				b.started = true;
				if (b.msgs.Start != null && Call(b, b.msgs.Start, null) is IEnumerator e) b.StartCoroutine(e);
			}
			// Fixed steps catch up without limit here; Unity caps how far one frame may advance by
			// Time.maximumDeltaTime, which bounds the number of steps.
			for (fixedLeft += Time.deltaTime; fixedLeft > Time.fixedDeltaTime - eps; fixedLeft -= Time.fixedDeltaTime)
			{
				inFixed = true;
				Each(m => m.FixedUpdate);
				Physics.Step();
				inFixed = false;
			}
			Each(m => m.Update);
			RunInvokes();
			RunRoutines();
			foreach (GameObject g in objects.ToArray())
				if (!g.dead && g.activeInHierarchy)
					for (int i = 0; i < g.components.Count; i++)
						if (!(g.components[i] is Behaviour b) || b.enabled) g.components[i].EngineTick(Time.deltaTime);
			Each(m => m.LateUpdate);
			// OnGUI runs once a frame here; Unity calls it once per GUI event, so several times a
			// frame.
			Each(m => m.OnGUI);
			RunDestroys();
			inFrame = false;
			if (Application.pending != null)
			{
				string s = Application.pending;
				Application.pending = null;
				Application.Load(s);
			}
			Input.EndFrame();
		}

		// Destroys every scene object and prefab and clears the saved values, input and time.
		// Registered scenes are kept.
		public static void ResetAll()
		{
			Clear(true);
			Application.pending = null;
			PlayerPrefs.Clear();
			Input.Clear();
			Time.now = 0;
			Time.timeScale = 1f;
			fixedLeft = 0;
		}

		// Destroys the scene's objects at once (with all, prefabs too).
		internal static void Clear(bool all)
		{
			foreach (GameObject g in objects.ToArray())
				if (g.transform.p == null && (all || !g.prefab)) Kill(g);
			Sweep();
			routines.Clear();
			invokes.Clear();
			destroys.Clear();
			Physics.Clear();
		}

		static void Each(Func<Messages, MethodInfo> message)
		{
			foreach (MonoBehaviour b in behaviours.ToArray())
			{
				MethodInfo m = message(b.msgs);
				if (m != null && b.started && b.enabled && !b.dead && b.gameObject.activeInHierarchy) Call(b, m, null);
			}
		}

		internal static Messages Msgs(Type t)
		{
			if (!types.TryGetValue(t, out Messages s))
				types[t] = s = new Messages { Awake = Method(t, "Awake"), Start = Method(t, "Start"), FixedUpdate = Method(t, "FixedUpdate"),
					Update = Method(t, "Update"), LateUpdate = Method(t, "LateUpdate"), OnGUI = Method(t, "OnGUI"), OnDestroy = Method(t, "OnDestroy") };
			return s;
		}

		// A method of the script by name, public or private, with at most one parameter.
		internal static MethodInfo Method(Type t, string name)
		{
			if (methods.TryGetValue((t, name), out MethodInfo m)) return m;
			for (Type k = t; m == null && k != typeof(MonoBehaviour); k = k.BaseType)
				foreach (MethodInfo x in k.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (x.Name == name && x.GetParameters().Length <= 1) { m = x; break; }
			return methods[(t, name)] = m;
		}

		// As Unity's, an exception in a script is logged and the loop goes on.
		internal static object Call(MonoBehaviour b, MethodInfo m, object arg)
		{
			try { return m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : new[] { arg }, null); }
			catch (Exception e)
			{
				Console.Error.WriteLine(e.GetType().Name + ": " + e.Message + " (" + b.GetType().Name + "." + m.Name + ") " + e.StackTrace?.Split('\n')[0].Trim());
				return null;
			}
		}

		// To every script of an active object, enabled or not.
		internal static void Send(GameObject g, string name, object arg)
		{
			if (!g.activeInHierarchy) return;
			foreach (Component c in g.components.ToArray())
				if (c is MonoBehaviour b && !b.dead && Method(b.GetType(), name) is MethodInfo m) Call(b, m, arg);
		}

		internal static void Wake(MonoBehaviour b)
		{
			b.awoken = true;
			if (b.msgs.Awake != null) Call(b, b.msgs.Awake, null);
		}

		// Awake on the scripts of an active scene object and its children that have not had it.
		internal static void Awaken(GameObject g)
		{
			if (!g.activeInHierarchy) return;
			foreach (Component c in g.components.ToArray())
				if (c is MonoBehaviour b && !b.awoken && !b.dead) Wake(b);
			foreach (Transform k in g.transform.kids.ToArray()) Awaken(k.gameObject);
		}

		internal static Coroutine StartRoutine(MonoBehaviour b, IEnumerator e, string name)
		{
			if (!b.gameObject.activeInHierarchy)
			{
				Console.Error.WriteLine("Coroutine couldn't be started because the the game object '" + b.name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine { owner = b, name = name };
			c.e = e;
			routines.Add(c);
			Step(c);
			return c;
		}

		// Runs the coroutine to its next yield: null or a number waits a frame, WaitForSeconds
		// waits in game time, a Coroutine waits for its end.
		static void Step(Coroutine c)
		{
			c.frame = frame;
			c.wake = 0;
			bool more = false;
			try { more = c.e.MoveNext(); }
			catch (Exception x)
			{
				Console.Error.WriteLine(x.GetType().Name + ": " + x.Message + " (coroutine of " + c.owner.GetType().Name + ") " + x.StackTrace?.Split('\n')[0].Trim());
			}
			if (c.done || !more) { c.done = true; return; }
			object y = c.e.Current;
			if (y is WaitForSeconds w) c.wake = Time.now + w.seconds;
			else if (y is Coroutine o) c.wait = o;
		}

		static void RunRoutines()
		{
			foreach (Coroutine c in routines.ToArray())
			{
				if (c.done || c.frame == frame) continue;
				if (c.owner.dead || !c.owner.gameObject.activeInHierarchy) { c.done = true; continue; }
				if (c.wait != null) { if (!c.wait.done) continue; c.wait = null; }
				if (Time.now + eps < c.wake) continue;
				Step(c);
			}
			routines.RemoveAll(c => c.done);
		}

		internal static void StopRoutines(MonoBehaviour b, string name)
		{
			foreach (Coroutine c in routines)
				if (c.owner == b && (name == null || c.name == name)) c.done = true;
		}

		// Coroutines stop when their object is deactivated.
		internal static void StopInactive()
		{
			foreach (Coroutine c in routines)
				if (!c.owner.gameObject.activeInHierarchy) c.done = true;
		}

		static void RunInvokes()
		{
			List<(MonoBehaviour b, string m, double t)> all = invokes;
			invokes = new List<(MonoBehaviour, string, double)>();
			foreach (var v in all)
				if (v.t > Time.now + eps) invokes.Add(v);
				else if (!v.b.dead && Method(v.b.GetType(), v.m) is MethodInfo m) Call(v.b, m, null);
		}

		internal static void Destroy(Object o)
		{
			if (!(o is null)) destroys.Add(o);
		}

		static void RunDestroys()
		{
			List<Object> all = destroys;
			destroys = new List<Object>();
			foreach (Object o in all) Kill(o);
			if (all.Count > 0) Sweep();
		}

		static void Kill(Object o)
		{
			if (o.dead) return;
			if (o is GameObject g)
			{
				foreach (Transform k in g.transform.kids.ToArray()) Kill(k.gameObject);
				foreach (Component c in g.components.ToArray()) Kill(c);
				g.transform.p?.kids.Remove(g.transform);
				g.dead = g.transform.dead = true;
			}
			else if (o is Component c)
			{
				// Destroying a Transform on its own does nothing here; Unity refuses it too but
				// logs an error.
				if (c is Transform) return;
				if (c is MonoBehaviour b && b.awoken && b.msgs.OnDestroy != null) Call(b, b.msgs.OnDestroy, null);
				c.dead = true;
				c.gameObject.components.Remove(c);
			}
		}

		static void Sweep()
		{
			objects.RemoveAll(x => x.dead);
			behaviours.RemoveAll(x => x.dead);
			colliders.RemoveAll(x => x.dead);
			bodies.RemoveAll(x => x.dead);
		}
	}
}
