// Stands in for the iTween plug-in: MoveTo only, linear (easetype ignored).
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum LoopType { none }

	Hashtable args;
	float delay, elapsed, duration = -1;
	Vector3 from, to;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable h = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) h[args[i]] = args[i + 1];
		return h;
	}

	// Moves the object's world x to the given x over "time" seconds, or at
	// "speed" units a second, after "delay"; a new move replaces the object's running one.
	public static void MoveTo(GameObject target, Hashtable args)
	{
		iTween old = target.GetComponent<iTween>();
		if (old != null) Destroy(old);
		iTween t = target.AddComponent<iTween>();
		t.args = args;
		t.delay = Get(args, "delay", 0);
	}

	static float Get(Hashtable h, string key, float def) { return h.Contains(key) ? Convert.ToSingle(h[key]) : def; }

	void Update()
	{
		if ((delay -= Time.deltaTime) > 0) return;
		if (duration < 0)
		{
			from = transform.position;
			to = new Vector3(Get(args, "x", from.x), from.y, from.z);
			duration = args.Contains("speed") ? (to - from).magnitude / Get(args, "speed", 1) : Get(args, "time", 1);
			elapsed = 0;
		}
		elapsed += Time.deltaTime;
		transform.position = duration > 0 ? Vector3.Lerp(from, to, elapsed / duration) : to;
		if (elapsed >= duration) Destroy(this);
	}
}
