using UnityEngine;

public class NotfDisable : MonoBehaviour {	
    /// <summary>
    /// The hash is computed once per type, since the field is static.
    /// </summary>
    static int HideState = Animator.StringToHash("Base Layer.Hide");
	AnimatorStateInfo currentBaseState;
	Animator anim;
	// Use this for initialization
	void Start () {
		// Looks in children as well, so the Animator may sit on a child object.
		anim = GetComponentInChildren<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
