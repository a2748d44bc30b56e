// Stands in for the Unity engine: GameObject. A prefab is one that is not in the scene.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		internal bool self = true, prefab;
		public Transform transform { get; }
		public string tag = "Untagged";
		public GameObject gameObject { get { return this; } }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			Attach(transform, false);
			PlayerLoop.objects.Add(this);
		}

		// Not in the scene: no messages, Find does not see it, Instantiate copies it into the scene.
		// Objects parented under it belong to it.
		public static GameObject CreatePrefab(string name) { return new GameObject(name) { prefab = true }; }

		internal bool isPrefab { get { return transform.root.gameObject.prefab; } }

		public bool activeInHierarchy { get { return activeChain && !isPrefab; } }
		// Active itself and all its parents, as in a prefab too.
		internal bool activeChain
		{
			get
			{
				for (Transform t = transform; t != null; t = t.p) if (!t.gameObject.self) return false;
				return true;
			}
		}
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

		public void SetActive(bool value)
		{
			if (self == value) return;
			bool was = activeInHierarchy;
			self = value;
			if (!was && activeInHierarchy) PlayerLoop.Awaken(this);
			if (was && !value) PlayerLoop.StopInactive();
		}

		public T AddComponent<T>() where T : Component
		{
			T c = (T)Activator.CreateInstance(typeof(T), true);
			Attach(c, true);
			return c;
		}

		internal void Attach(Component c, bool wake)
		{
			c.go = this;
			c.dead = false;
			components.Add(c);
			if (c is MonoBehaviour b)
			{
				b.awoken = b.started = false;
				PlayerLoop.behaviours.Add(b);
				if (wake && activeInHierarchy) PlayerLoop.Wake(b);
			}
			if (c is Collider k) { k.id = ++Physics.ids; PlayerLoop.colliders.Add(k); }
			if (c is Rigidbody r) PlayerLoop.bodies.Add(r);
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components) if (c is T t) return t;
			return default(T);
		}

		public T GetComponentInChildren<T>()
		{
			if (!activeChain) return default(T);
			foreach (Component c in components) if (c is T t) return t;
			foreach (Transform k in transform.kids)
			{
				T t = k.gameObject.GetComponentInChildren<T>();
				if (t != null) return t;
			}
			return default(T);
		}

		/// <summary>
		/// A message that no script takes passes silently here, where Unity's SendMessage logs an
		/// error by default when nothing receives it.
		/// </summary>
		public void SendMessage(string methodName) { PlayerLoop.Send(this, methodName, null); }

		public void BroadcastMessage(string methodName)
		{
			PlayerLoop.Send(this, methodName, null);
			foreach (Transform k in transform.kids.ToArray()) k.gameObject.BroadcastMessage(methodName);
		}

		// Active scene objects only.
		public static GameObject Find(string name)
		{
			// Matches the whole name only; Unity reads a name with slashes as a path down the
			// hierarchy.
			foreach (GameObject g in PlayerLoop.objects) if (!g.dead && g.name == name && g.activeInHierarchy) return g;
			return null;
		}

		/// <summary>
		/// Here a tag that no object carries just gives null, unlike Unity, which throws for a tag
		/// missing from its tag list.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag)
		{
			foreach (GameObject g in PlayerLoop.objects) if (!g.dead && g.tag == tag && g.activeInHierarchy) return g;
			return null;
		}
	}
}
