// Stands in for the Unity engine: Random, seedable with InitState.
namespace UnityEngine
{
	public static class Random
	{
		static System.Random r = new System.Random();
		public static void InitState(int seed) { r = new System.Random(seed); }
		// As Unity's: the int max is exclusive, the float max inclusive.
		public static int Range(int min, int max) { return max > min ? r.Next(min, max) : min; }
		public static float Range(float min, float max) { return min + (float)r.NextDouble() * (max - min); }
		public static float value { get { return (float)r.NextDouble(); } }
	}
}
