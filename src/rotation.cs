using UnityEngine;

public class rotation : MonoBehaviour {


GameObject go;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	// Spins at 15 degrees per second about y, independent of frame rate.
	this.transform.Rotate( 0, -Time.deltaTime*15, 0 ); 
	}
}
