// Stands in for the Unity engine: Input, KeyCode and GUILayout, fed by the host's setters.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode { Escape = 27, A = 97, D = 100, R = 114, S = 115, W = 119, Mouse0 = 323 }

	public static class Input
	{
		static HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
		public static Vector3 mousePosition { get; private set; }
		public static Vector3 acceleration { get; private set; }
		public static bool GetKey(KeyCode k) { return held.Contains(k); }
		public static bool GetKeyDown(KeyCode k) { return down.Contains(k); }
		// As Unity's, mouse buttons count as keys.
		public static bool anyKeyDown { get { return down.Count > 0; } }
		public static bool GetMouseButton(int b) { return GetKey(KeyCode.Mouse0 + b); }
		public static bool GetMouseButtonDown(int b) { return GetKeyDown(KeyCode.Mouse0 + b); }
		public static bool GetMouseButtonUp(int b) { return up.Contains(KeyCode.Mouse0 + b); }

		public static void SetKey(KeyCode k, bool d) { if (d ? held.Add(k) : held.Remove(k)) (d ? down : up).Add(k); }
		public static void SetMouseButton(int b, bool d) { SetKey(KeyCode.Mouse0 + b, d); }
		public static void SetMousePosition(Vector3 p) { mousePosition = p; }
		public static void SetAcceleration(Vector3 a) { acceleration = a; }

		// The loop calls this at the end of each frame; it also clears GUILayout presses.
		internal static void EndFrame() { down.Clear(); up.Clear(); GUILayout.pressed.Clear(); }
		// For ResetAll.
		internal static void Clear() { EndFrame(); held.Clear(); mousePosition = acceleration = Vector3.zero; }
	}

	public static class GUILayout
	{
		internal static HashSet<string> pressed = new HashSet<string>();
		// Button(label) is true in the OnGUI pass of the next frame.
		public static void Press(string label) { pressed.Add(label); }
		public static bool Button(string label) { return pressed.Contains(label); }
	}
}
