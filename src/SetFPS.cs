using UnityEngine;

public class SetFPS : MonoBehaviour {

	public int fpsTarget;
	
	// Use this for initialization
	void Start () {
		// Applied once at Start; later changes to fpsTarget have no effect.
		Application.targetFrameRate = fpsTarget;
	}
}
