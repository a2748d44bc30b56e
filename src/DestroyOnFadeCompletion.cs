/*
 * Destroys its GameObject when it receives a FadeCompleted message.
 */
using UnityEngine;

public class DestroyOnFadeCompletion : MonoBehaviour {

	void FadeCompleted(){
			Destroy (gameObject);
	}
}
