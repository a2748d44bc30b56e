/*
 * Runs a two-stage splash by counting Update calls: after sec*60 frames it shows openGameObject
 * and hides invisiblegameObject, then after another sec*60 it shows Loading and loads MainScreen.
 */
using UnityEngine;

public class timeManager : MonoBehaviour {
	public GameObject[] openGameObject;
	public GameObject[] invisiblegameObject;
	public GameObject Loading;

	private int count=0;
	public int sec=1;
	private bool disableLogo=true;

	// Use this for initialization
	void Start () 
	{
		disableLogo = true;
		gameDb.setVolume(1);
	}
	
	// Update is called once per frame
	void Update () 
	{		
		// Counts frames, not seconds; disableLogo picks the first or second stage.
		if(count>=(sec*60) && disableLogo)
		{
			disableLogo=false;
			count=0;
			for(int i=0;i<openGameObject.Length;i++)
			{             
				openGameObject[i].active = true;
			}
			for(int i=0;i<invisiblegameObject.Length;i++)
			{             
				invisiblegameObject[i].active = false;
			}
		}
		else if (count>=(sec*60))
		{
			count=0;
			Loading.SetActive(true);
			Application.LoadLevel("MainScreen");
		}
		else
		{
			count+=1;
		}
	}
}
