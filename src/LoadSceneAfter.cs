/*
 * Reads a scene name from gameDb at start, waits waitTime seconds, then loads that scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class LoadSceneAfter : MonoBehaviour {

	public float waitTime;
	public Text msg;
	private string scene = null;
	int rno;
	// Use this for initialization
	IEnumerator Start () {
		scene = gameDb.GetLoadScene();
		

		yield return new WaitForSeconds(waitTime);

		Application.LoadLevel(scene);
	}
}
