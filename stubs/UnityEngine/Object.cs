// Stands in for the Unity engine: Object, with Unity's null-after-destroy equality, Instantiate and Destroy.
using System.Collections.Generic;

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

		// Takes effect at the end of the frame.
		public static void Destroy(Object obj) { PlayerLoop.Destroy(obj); }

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

		// Copies the hierarchy into the scene (the prefabs hold no references inside them). Then Awake.
		static GameObject Clone(GameObject src, Vector3 pos, Quaternion rot)
		{
			GameObject g = Copy(src, null);
			g.name = src.name + "(Clone)";
			g.transform.lp = pos;
			g.transform.lr = rot;
			PlayerLoop.Awaken(g);
			return g;
		}

		static GameObject Copy(GameObject s, Transform parent)
		{
			GameObject g = new GameObject(s.name) { tag = s.tag, self = s.self };
			Transform t = g.transform, st = s.transform;
			t.lp = st.lp; t.lr = st.lr; t.ls = st.ls;
			if (parent != null) { t.p = parent; parent.kids.Add(t); }
			foreach (Component c in s.components.ToArray())
				if (!(c is Transform)) g.Attach((Component)c.MemberwiseClone(), false);
			foreach (Transform k in st.kids.ToArray()) Copy(k.gameObject, t);
			return g;
		}
	}
}
