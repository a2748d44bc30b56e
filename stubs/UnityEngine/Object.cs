// Stands in for the Unity engine: Object, with Unity's null-after-destroy equality, Instantiate and Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool dead;
		string n;
		public virtual string name { get { return n; } set { n = value; } }

		// As Unity's: a destroyed object equals null.
		public static bool operator ==(Object a, Object b)
		{
			bool an = a is null || a.dead, bn = b is null || b.dead;
			return an || bn ? an && bn : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return o != null; }
		public override bool Equals(object o) { return base.Equals(o); }
		public override int GetHashCode() { return base.GetHashCode(); }

		// Takes effect at the end of the frame, or t seconds of game time later.
		public static void Destroy(Object obj, float t = 0f) { PlayerLoop.Destroy(obj, t); }

		public static Object Instantiate(Object original)
		{
			GameObject g = (GameObject)original;
			return Clone(g, g.transform.position, g.transform.rotation);
		}
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Clone((GameObject)original, position, rotation); }

		// Active scene objects (with includeInactive, inactive ones too), or their components of type T.
		public static T[] FindObjectsOfType<T>(bool includeInactive = false) where T : Object
		{
			List<T> r = new List<T>();
			foreach (GameObject g in PlayerLoop.objects)
				if (!g.dead && !g.isPrefab && (includeInactive || g.activeInHierarchy))
				{
					if (g is T t) r.Add(t);
					foreach (Component c in g.components) if (c is T u) r.Add(u);
				}
			return r.ToArray();
		}

		// Copies the hierarchy into the scene; references inside it point to the copies. Then Awake.
		static GameObject Clone(GameObject src, Vector3 pos, Quaternion rot)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject g = Copy(src, null, map);
			g.name = src.name + "(Clone)";
			g.transform.lp = pos;
			g.transform.lr = rot;
			foreach (Object o in map.Values)
				if (o is Component c && !(c is Transform)) Remap(c, map);
			PlayerLoop.Awaken(g);
			return g;
		}

		static GameObject Copy(GameObject s, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject g = new GameObject(s.name) { tag = s.tag, self = s.self };
			Transform t = g.transform, st = s.transform;
			map[s] = g;
			map[st] = t;
			t.lp = st.lp; t.lr = st.lr; t.ls = st.ls;
			if (parent != null) { t.p = parent; parent.kids.Add(t); }
			foreach (Component c in s.components.ToArray())
				if (!(c is Transform))
				{
					Component n = (Component)c.MemberwiseClone();
					map[c] = n;
					g.Attach(n, false);
				}
			foreach (Transform k in st.kids.ToArray()) Copy(k.gameObject, t, map);
			return g;
		}

		static void Remap(Component c, Dictionary<Object, Object> map)
		{
			for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(c);
					if (v is Object o) { if (map.TryGetValue(o, out Object n)) f.SetValue(c, n); }
					else if (v is Array a)
					{
						a = (Array)a.Clone();
						if (a.Rank == 1)
							for (int i = 0; i < a.Length; i++)
								if (a.GetValue(i) is Object e && map.TryGetValue(e, out Object n)) a.SetValue(n, i);
						f.SetValue(c, a);
					}
					else if (v is IList l && v.GetType().IsGenericType)
					{
						IList n = (IList)Activator.CreateInstance(v.GetType());
						foreach (object e in l) n.Add(e is Object eo && map.TryGetValue(eo, out Object r) ? r : e);
						f.SetValue(c, n);
					}
				}
		}
	}
}
