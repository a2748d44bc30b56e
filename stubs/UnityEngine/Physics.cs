// Stands in for the Unity engine: plain physics. Colliders are axis-aligned world boxes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	[Flags]
	public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

	public class Collider : Component
	{
		internal int id;
		public bool enabled { get; set; } = true;
		public bool isTrigger;

		// The box in local space: center and half size.
		internal virtual void Local(out Vector3 c, out Vector3 h) { c = h = Vector3.zero; }

		// The world box around the scaled, rotated local box.
		internal virtual void Bounds(out Vector3 lo, out Vector3 hi)
		{
			Local(out Vector3 c, out Vector3 h);
			Transform t = transform;
			Vector3 s = t.lossyScale;
			Quaternion q = t.rotation;
			Vector3 a = q * new Vector3(h.x * s.x, 0, 0), b = q * new Vector3(0, h.y * s.y, 0), d = q * new Vector3(0, 0, h.z * s.z);
			Vector3 e = new Vector3(Math.Abs(a.x) + Math.Abs(b.x) + Math.Abs(d.x), Math.Abs(a.y) + Math.Abs(b.y) + Math.Abs(d.y), Math.Abs(a.z) + Math.Abs(b.z) + Math.Abs(d.z));
			c = t.Point(c);
			lo = c - e;
			hi = c + e;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center, size = new Vector3(1, 1, 1);
		internal override void Local(out Vector3 c, out Vector3 h) { c = center; h = size * 0.5f; }
	}

	// As its bounding box, along y.
	public class CapsuleCollider : Collider
	{
		public Vector3 center;
		public float radius = 0.5f, height = 2f;
		internal override void Local(out Vector3 c, out Vector3 h) { c = center; h = new Vector3(radius, Math.Max(height / 2, radius), radius); }
	}

	public class CharacterController : Collider
	{
		public Vector3 center;
		public float radius = 0.5f, height = 2f;
		public bool isGrounded;
		public CollisionFlags collisionFlags;

		// Upright and centred whatever the rotation (a rolled runner stays on its feet).
		internal override void Bounds(out Vector3 lo, out Vector3 hi)
		{
			Vector3 s = transform.lossyScale, c = transform.position + new Vector3(center.x * s.x, center.y * s.y, center.z * s.z);
			float r = radius * Math.Max(Math.Abs(s.x), Math.Abs(s.z));
			Vector3 e = new Vector3(r, Math.Max(height * Math.Abs(s.y) / 2, r), r);
			lo = c - e;
			hi = c + e;
		}

		// Moves along x, z, then y, stopping against solid colliders of other bodies.
		public CollisionFlags Move(Vector3 motion)
		{
			List<float[]> solids = new List<float[]>();
			foreach (Collider c in PlayerLoop.colliders)
				if (!c.isTrigger && Physics.Live(c) && Physics.Body(c) != this)
				{
					c.Bounds(out Vector3 l, out Vector3 h);
					solids.Add(new[] { l.x, l.y, l.z, h.x, h.y, h.z });
				}
			Bounds(out Vector3 a, out Vector3 b);
			float[] lo = { a.x, a.y, a.z }, hi = { b.x, b.y, b.z }, d = { motion.x, motion.y, motion.z };
			const float eps = 1e-4f;
			CollisionFlags f = CollisionFlags.None;
			foreach (int k in new[] { 0, 2, 1 })
			{
				float m = d[k];
				if (m == 0) continue;
				bool hit = false;
				foreach (float[] s in solids)
				{
					bool across = true;
					for (int j = 0; j < 3; j++)
						if (j != k && !(lo[j] < s[j + 3] - eps && hi[j] > s[j] + eps)) across = false;
					if (!across) continue;
					if (m > 0 && s[k] >= hi[k] - eps && s[k] < hi[k] + m) { m = s[k] - hi[k]; hit = true; }
					else if (m < 0 && s[k + 3] <= lo[k] + eps && s[k + 3] > lo[k] + m) { m = s[k + 3] - lo[k]; hit = true; }
				}
				lo[k] += m;
				hi[k] += m;
				d[k] = m;
				if (hit) f |= k != 1 ? CollisionFlags.Sides : motion.y < 0 ? CollisionFlags.Below : CollisionFlags.Above;
			}
			transform.position = transform.position + new Vector3(d[0], d[1], d[2]);
			collisionFlags = f;
			isGrounded = (f & CollisionFlags.Below) != 0;
			Physics.CheckTriggers();
			return f;
		}
	}

	public class Rigidbody : Component
	{
		public bool useGravity = true, isKinematic;
		public Vector3 velocity;
		// A force on a body of mass 1 over one fixed step.
		public void AddForce(Vector3 force) { velocity = velocity + force * Time.fixedDeltaTime; }
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
		internal static int ids;
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		internal static bool Live(Collider c) { return c.enabled && !c.dead && c.gameObject.activeInHierarchy; }

		// The CharacterController or Rigidbody on the collider's object or its nearest parent with one.
		internal static Component Body(Collider c)
		{
			for (Transform t = c.transform; t != null; t = t.p)
				foreach (Component k in t.gameObject.components)
					if (k is CharacterController || k is Rigidbody) return k;
			return null;
		}

		static bool Moving(Component b) { return b is CharacterController || b is Rigidbody r && !r.isKinematic; }

		// One fixed step: bodies that are not kinematic fall and move; then triggers.
		internal static void Step()
		{
			float dt = Time.fixedDeltaTime;
			foreach (Rigidbody r in PlayerLoop.bodies.ToArray())
				if (!r.isKinematic && !r.dead && r.gameObject.activeInHierarchy)
				{
					if (r.useGravity) r.velocity = r.velocity + gravity * dt;
					r.transform.position = r.transform.position + r.velocity * dt;
				}
			CheckTriggers();
		}

		// Colliders of moving bodies against all others: a pair with a trigger that newly overlaps
		// sends OnTriggerEnter to both objects.
		internal static void CheckTriggers()
		{
			List<(Collider c, Component b, Vector3 lo, Vector3 hi)> all = new List<(Collider, Component, Vector3, Vector3)>();
			foreach (Collider c in PlayerLoop.colliders)
				if (Live(c))
				{
					c.Bounds(out Vector3 lo, out Vector3 hi);
					all.Add((c, Body(c), lo, hi));
				}
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			List<(Collider, Collider)> enter = new List<(Collider, Collider)>();
			for (int i = 0; i < all.Count; i++)
			{
				var a = all[i];
				if (!Moving(a.b)) continue;
				for (int j = 0; j < all.Count; j++)
				{
					var o = all[j];
					if (o.b == a.b || !a.c.isTrigger && !o.c.isTrigger || Moving(o.b) && j < i) continue;
					if (!(a.lo.x < o.hi.x && a.hi.x > o.lo.x && a.lo.y < o.hi.y && a.hi.y > o.lo.y && a.lo.z < o.hi.z && a.hi.z > o.lo.z)) continue;
					var key = a.c.id < o.c.id ? (a.c, o.c) : (o.c, a.c);
					if (now.Add(key) && !touching.Contains(key)) enter.Add(key);
				}
			}
			touching = now;
			foreach ((Collider x, Collider y) in enter)
			{
				PlayerLoop.Send(x.gameObject, "OnTriggerEnter", y);
				PlayerLoop.Send(y.gameObject, "OnTriggerEnter", x);
			}
		}

		internal static void Clear() { touching.Clear(); }
	}
}
