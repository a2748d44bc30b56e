// Stands in for the Unity engine: MonoBehaviour, with coroutines and Invoke run by the PlayerLoop.
using System.Collections;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
		Messages m;
		internal Messages msgs { get { return m ?? (m = PlayerLoop.Msgs(GetType())); } }

		public Coroutine StartCoroutine(IEnumerator routine) { return PlayerLoop.StartRoutine(this, routine, null); }

		public Coroutine StartCoroutine(string methodName, object value = null)
		{
			return PlayerLoop.StartRoutine(this, PlayerLoop.Call(this, PlayerLoop.Method(GetType(), methodName), value) as IEnumerator, methodName);
		}

		// By name it stops only coroutines started by that name, as Unity's.
		public void StopCoroutine(string methodName) { PlayerLoop.StopRoutines(this, methodName); }
		public void StopAllCoroutines() { PlayerLoop.StopRoutines(this, null); }

		public void Invoke(string methodName, float time) { PlayerLoop.invokes.Add((this, methodName, Time.now + time)); }

		public static void print(object message) { Debug.Log(message); }
	}
}
