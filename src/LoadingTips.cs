using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Only holds references set in the Inspector; nothing here reads them yet.
/// </summary>
public class LoadingTips : MonoBehaviour {
	 Text msg;
     public Image img;
    public Sprite[] imgs;
    public Text txt;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
