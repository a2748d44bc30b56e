using UnityEngine;
using System.Collections;

public class pgbarRoatate : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	StartCoroutine (pg());
	}
	/// <summary>
	/// Each frame starts a new coroutine; the rotate runs at once, so the 5 degree step is applied
	/// per frame.
	/// </summary>
	IEnumerator pg()
	{
		transform.Rotate(0,0,-5);
		print("pbar ");
		yield return null;
	}
}
