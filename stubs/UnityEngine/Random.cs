// Stands in for the Unity engine: Random, seedable with InitState.
namespace UnityEngine
{
	public static class Random
	{
		static System.Random r = new System.Random();
		public static void InitState(int seed) { r = new System.Random(seed); }
		// As Unity's: the max is exclusive.
		public static int Range(int min, int max) { return max > min ? r.Next(min, max) : min; }
	}
}
