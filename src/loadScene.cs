using UnityEngine;
using UnityEngine.UI;

public class loadScene : MonoBehaviour {

	public Button BoostNext;
	// Use this for initialization
	void Start () {
		BoostNext.onClick.AddListener(() => BoostNextFunc());
	}
	void BoostNextFunc()
	{
		// Goes through the "loading" scene instead of opening the next scene directly.
		Application.LoadLevel ("loading");
	}
	// Update is called once per frame
	void Update () {
	
	}
}
