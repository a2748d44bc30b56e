using UnityEngine;

public class RhinoCollision : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	//OnTriggerEnter is used for detecting the collider or hitting object
	void OnTriggerEnter(Collider col)
	{
		if (col.tag == "Herofall") //hitting hero falling !!
		{
			// While the shield is active, a fall does not count as a hit.
			if (!Controller.instace.Shield.active)
			{
				Controller.instace.HitObstacle();//call hitting obstacle function
			}
		}
		else if (col.tag == "RhinoOnly")
		{
		}
		else if (col.tag == "Item")
		{
			// Items are picked up only while the shield is off.
			if (!Controller.instace.Shield.active)
			{
				col.GetComponent<Item>().ItemGet(col);
			}
		}
		else if (col.tag == "coin")
		{
		}
		else if (col.tag == "Rhino")
		{
		}
		else if (col.tag == "deerRhinoRabitFallBGE")
		{
			//fall bridge with blood animation
			Controller.instace.bridgeFallingBloodAnim = true;
			// The flag is set first, so it is already true when HitObstacle runs.
			Controller.instace.HitObstacle();
		}
		else if (col.tag == "wallcolliderMiddle")
		{
			Controller.instace.HitObstacle();
		}

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
