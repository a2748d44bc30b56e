/*
 * Reacts to colliders tagged Item or RhinoOnly entering this trigger by playing their item
 * animation; Item colliders may also lose their box collider or start a moving obstacle.
 */
using UnityEngine;

public class ItemAnimateCol : MonoBehaviour {
	
	void OnTriggerEnter (Collider col){
		
		if (col.tag == "Item"){
			if (col.GetComponent<Item>().itemAnimCtrl != null){
				// The box collider stays enabled only for the idle and idle2fall animations,
				// matched by name as text.
				if (!col.GetComponent<Item>().itemAnimCtrl.animType.ToString().Equals("idle2fall") &&
				    !col.GetComponent<Item>().itemAnimCtrl.animType.ToString().Equals("idle") &&
				    col.GetComponent<BoxCollider>() != null){
					col.GetComponent<BoxCollider>().enabled = false;
				}
				col.GetComponent<Item>().itemAnimCtrl.PlayAnimation(col);
			}
			
			if (col.GetComponent<Item>().typeItem == Item.TypeItem.Moving_Obstacle){
				col.GetComponent<Item>().UseMovingItem();
			}
			
		}else if (col.tag == "RhinoOnly"){
			if (col.GetComponent<Item>().itemAnimCtrl != null){
				col.GetComponent<Item>().itemAnimCtrl.PlayAnimation(col);
			}
		}
		
	}
	
	public enum AnimType1{
		Null,
		idle,
		walk,
		run1,
		run2,
		idle2fall,
		fly2fall,
		idle2disapear,
	};
	
}
