/*
 * On click, activates everything in openGameObject, then deactivates invisiblegameObject, so an
 * object in both lists ends inactive.
 */
using UnityEngine;

public class restInfoManager : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}

	public GameObject[] openGameObject;
	public GameObject[] invisiblegameObject;
	void OnClick()
	{
		for(int i=0;i<openGameObject.Length;i++)
		{
		openGameObject[i].active =true;
		}
		for(int i=0;i<invisiblegameObject.Length;i++)
		{
		invisiblegameObject[i].active =false;
		}
	}
	

}
