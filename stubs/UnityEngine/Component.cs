// Stands in for the Unity engine: Component and Behaviour.
namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject go;
		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go.transform; } }
		public string tag { get { return go.tag; } }
		public override string name { get { return go.name; } }

		public T GetComponent<T>() { return go.GetComponent<T>(); }
		public T GetComponentInChildren<T>() { return go.GetComponentInChildren<T>(); }
		public void BroadcastMessage(string methodName) { go.BroadcastMessage(methodName); }

		// Called by the loop once a frame on each enabled component of an active scene object.
		internal virtual void EngineTick(float dt) { }
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}
}
