/*
 * Start runs as a coroutine and destroys the GameObject waitTime seconds after start.
 */
using UnityEngine;
using System.Collections;

public class DestroyAfterTime : MonoBehaviour {

	public float waitTime;
	
	// Use this for initialization
	IEnumerator Start() {
		yield return new WaitForSeconds (waitTime);
		Destroy (gameObject);
	}
}
