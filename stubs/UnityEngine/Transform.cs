// Stands in for the Unity engine: Transform, a parent chain of local position, rotation and scale.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Transform : Component
	{
		internal Vector3 lp, ls = new Vector3(1, 1, 1);
		internal Quaternion lr = Quaternion.identity;
		internal Transform p;
		internal List<Transform> kids = new List<Transform>();

		internal Transform() { }

		public Vector3 localPosition { get { return lp; } set { lp = value; } }

		public Vector3 position
		{
			get { return p == null ? lp : p.Point(lp); }
			set { lp = p == null ? value : p.InversePoint(value); }
		}

		public Quaternion rotation
		{
			get { return p == null ? lr : p.rotation * lr; }
			set { lr = p == null ? value : Quaternion.Inverse(p.rotation) * value; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }

		public Vector3 forward { get { return rotation * new Vector3(0, 0, 1); } }

		// Keeps the world position, rotation and scale, as Unity's.
		public Transform parent
		{
			get { return p; }
			set
			{
				Vector3 pos = position, s = lossyScale;
				Quaternion rot = rotation;
				if (p != null) p.kids.Remove(this);
				p = value;
				if (p != null) p.kids.Add(this);
				position = pos;
				rotation = rot;
				ls = p == null ? s : Div(s, p.lossyScale);
			}
		}

		/// <summary>
		/// Internal in this stub; Unity's Transform exposes root and lossyScale as public read-only
		/// properties.
		/// </summary>
		internal Transform root { get { Transform t = this; while (t.p != null) t = t.p; return t; } }
		internal Vector3 lossyScale { get { return p == null ? ls : Mul(p.lossyScale, ls); } }

		// Local axes, as Unity's Space.Self.
		public void Rotate(float x, float y, float z) { lr = lr * Quaternion.Euler(x, y, z); }
		public void Translate(Vector3 translation) { position = position + rotation * translation; }

		public void LookAt(Vector3 worldPosition)
		{
			Vector3 d = worldPosition - position;
			if (d.x != 0 || d.y != 0 || d.z != 0) rotation = Quaternion.LookRotation(d);
		}

		internal Vector3 Point(Vector3 v)
		{
			v = lp + lr * Mul(ls, v);
			return p == null ? v : p.Point(v);
		}

		internal Vector3 InversePoint(Vector3 w)
		{
			if (p != null) w = p.InversePoint(w);
			return Div(Quaternion.Inverse(lr) * (w - lp), ls);
		}

		static Vector3 Mul(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }
		static Vector3 Div(Vector3 a, Vector3 b) { return new Vector3(a.x / b.x, a.y / b.y, a.z / b.z); }
	}
}
