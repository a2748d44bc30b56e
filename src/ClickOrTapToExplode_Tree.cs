/*
 * Explodes on start by sending Explode to this object and its children, then destroys the parent
 * object, which must exist.
 */
using UnityEngine;

public class ClickOrTapToExplode_Tree : MonoBehaviour
{
		// Use this for initialization
		void Start ()
		{
				StartExplosion ();
		}
	
		public void StartExplosion ()
		{
				if (gameObject != null) {
						BroadcastMessage ("Explode");
						Destroy (transform.parent.gameObject);
				}
		}
}
