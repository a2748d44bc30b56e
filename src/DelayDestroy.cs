/*
 * Destroys its GameObject two seconds after start, through a coroutine started by method name.
 */
using UnityEngine;
using System.Collections;

public class DelayDestroy : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine("nullObjs");
	}
	
	IEnumerator nullObjs() {
		yield return new WaitForSeconds(2f);
		Destroy(gameObject);
	}
}
