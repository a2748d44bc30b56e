/*
 * Handles a screen with Back and Next buttons. Back and Escape load "LevelScene". Next stores
 * "MyGamePlay" through gameDb and then loads "LoadScene". On Start, an empty saved tutorial flag
 * is initialized to "true".
 */
using UnityEngine;
using UnityEngine.UI;

public class EventControl : MonoBehaviour {

    public Button Back;
	public Button Next;
	public Toggle TutorialBut;

	// Use this for initialization
	void Start () {
		Back.onClick.AddListener (()=>{BackFunc();});
		Next.onClick.AddListener (()=>{NextFunc();});
		if(GameData.LoadTutorial().Equals("false"))
		{
		}
		if(GameData.LoadTutorial().Equals(""))
		{
			GameData.SaveTutorial("true");
		}
	}
	public void Tutorial()
	{

	}
	void BackFunc()
	{
		Application.LoadLevel ("LevelScene");
	}
	void NextFunc()
	{
		gameDb.SetLoadScene ("MyGamePlay");
		Application.LoadLevel ("LoadScene");
	}
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape))
			Application.LoadLevel("LevelScene");
		Tutorial();
	}
}
