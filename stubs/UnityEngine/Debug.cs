// Stands in for the Unity engine: Debug.Log writes one line to standard output.
namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message) { System.Console.Out.WriteLine(message ?? "Null"); }
	}
}
