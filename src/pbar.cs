using UnityEngine;

/// <summary>
/// Loops two sliders together; pbar2 leads pbar1 by 0.1 and both restart when pbar2 reaches 1.
/// </summary>
public class pbar : MonoBehaviour {

	public UISlider pbar1,pbar2;
	// Use this for initialization
	void Start () {
	
		pbar2.value=0.1f;

	}
	
	// Update is called once per frame
	void Update () {

		// Growth runs only while pbar2 is at least 0.1, so it stalls if something else sets pbar2
		// below that.
		if(pbar2.value>=0.1)
		{
		// The step is per frame, so fill speed depends on frame rate.
		pbar1.value +=0.03f;
		pbar2.value+=0.03f;
		}

		if(pbar2.value>=1)
		{
		pbar2.value=0.1f;
		pbar1.value=0;
		}
	}
}
