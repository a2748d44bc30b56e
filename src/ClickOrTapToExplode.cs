/*
 * Runs the explosion as soon as the object starts: tells its own MeshExploder to explode, calls
 * nullObjs on it, then destroys this object.
 */
using UnityEngine;

public class ClickOrTapToExplode : MonoBehaviour
{
		// Use this for initialization
		void Start ()
		{
				StartExplosion ();
		}
	
		public void StartExplosion ()
		{
				if (gameObject != null) {
						gameObject.GetComponent<MeshExploder> ().Explode ();
						gameObject.GetComponent<MeshExploder> ().nullObjs ();
						Destroy (gameObject);
				}
		}
}
