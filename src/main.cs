using UnityEngine;

public class main : MonoBehaviour {

	string FLURRY_API = "YOUR_FLURRY_API_KEY";

	// Use this for initialization
	void Start () {
		print ("flurry......load");
		FlurryAgent.Instance.onStartSession(FLURRY_API);
		print ("flurry......load");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnDestroy () {
		// Closes the analytics session that Start opened.
		FlurryAgent.Instance.onEndSession ();
	}
}
