// Stands in for the Unity engine: Time. A frame lasts 1/60 s of real time, times timeScale.
namespace UnityEngine
{
	public static class Time
	{
		internal static double now;
		public static float timeScale = 1f;
		public static float fixedDeltaTime = 0.02f;
		// Inside FixedUpdate it is the fixed step, as Unity's.
		public static float deltaTime { get { return PlayerLoop.inFixed ? fixedDeltaTime : timeScale / 60f; } }
		public static float smoothDeltaTime { get { return deltaTime; } }
	}
}
