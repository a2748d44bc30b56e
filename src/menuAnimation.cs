/*
 * Walks a model back and forth between x = -1.2 and x = 1.0, waiting about 400 frames at each end
 * before turning 180 degrees. Translate moves along local forward, so the new facing sets the
 * direction of travel.
 */
using UnityEngine;

public class menuAnimation : MonoBehaviour {

	/// <summary>
	/// Needs at least three clips: 0 plays on turning, 1 while waiting at the right end, 2 at the
	/// left.
	/// </summary>
	public string[] anim;
	bool left ,right = true,forward,backward;
	int waitCount;
	// Use this for initialization
	void Start () {
		transform.eulerAngles = new Vector3(0,90,0);

	}
	
	// Update is called once per frame
	void Update () {
		if(left)
		{    
			if(transform.position.x<=-1.2f){
		  	  if(waitCount >400){
				left = false;
				right = true;
				transform.eulerAngles = new Vector3(0,90,0);
				waitCount = 0;
				GetComponent<Animation>().CrossFade(anim[0]);
			}else{
				waitCount++;
				GetComponent<Animation>().CrossFade(anim[2]);
			  }
			}else{
				transform.Translate (Vector3.forward * Time.deltaTime * 0.9f);
			}
		}
		else if(right){
			if(transform.position.x>=1.0f){
				if(waitCount >400){
				left = true;
				right = false;
				transform.eulerAngles = new Vector3(0,-90f,0);
				GetComponent<Animation>().CrossFade(anim[0]); 
				waitCount = 0;
				}else{
					waitCount++;
					GetComponent<Animation>().CrossFade(anim[1]);   
				}
			} else{
				transform.Translate (Vector3.forward * Time.deltaTime * 0.9f);	
			}
		} 
	}
}
