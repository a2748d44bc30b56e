// Stands in for the Unity engine: WaitForSeconds and Coroutine.
using System.Collections;

namespace UnityEngine
{
	// Waits in scaled game time.
	public sealed class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal string name;
		internal IEnumerator e;
		internal double wake;
		internal Coroutine wait;
		internal bool done;
		internal int frame;
	}
}
