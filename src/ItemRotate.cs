/*
 * Plays or stops the item's coin animation clip by name.
 */
using UnityEngine;

public class ItemRotate : MonoBehaviour {

	public void PlayCoin()
	{
		GetComponent<Animation>().Play("CoinAnimation");
	}
	
	public void Reset()
	{
		GetComponent<Animation>().Stop();
	}
}
