using UnityEngine;

public class Magnet : MonoBehaviour {

	//checking collider and call coin get function
	void OnTriggerEnter(Collider col)
	{
		// Only colliders tagged "coin" are collected; everything else passes through.
		if (col.tag == "coin")   //hitting coin
		{
			Controller.instace.HitCoin(col.transform);
		}
		
	}
}
