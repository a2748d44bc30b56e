using UnityEngine;
using System.Collections;

/// <summary>
/// On every pooled piece GameWorld lays: coins (tag "coin", taken through Controller.HitCoin),
/// obstacles (tag "Item" or "Slide") and the level-end piece (tag "RhinoOnly").
/// </summary>
public class Item : MonoBehaviour {

	public enum TypeItem
	{
		Coin,
		Obstacle,
		Moving_Obstacle,
		Level_End,
	}

	public bool itemActive;
	public int itemID;
	public TypeItem typeItem;
	public ItemAnimateCtrl itemAnimCtrl;

	void Awake () {
		itemAnimCtrl = GetComponent<ItemAnimateCtrl> ();
	}

	// Controller and RhinoCollision call this for pieces tagged "Item": each is an obstacle.
	public void ItemGet (Collider col) {
		Controller.instace.HitObstacle ();
	}

	// The flight runs on the coin: Controller's StopAllCoroutines cannot leave its collider off.
	public IEnumerator SendToBasket (Transform basket, GameObject effect) {
		yield return StartCoroutine (FlyTo (basket, effect));
	}

	public IEnumerator SendToHero (Transform hero, GameObject effect) {
		yield return StartCoroutine (FlyTo (hero, effect));
	}

	// The taken coin flies to target in 0.25 s with its collider off, so it is counted once;
	// the effect shows there and Controller parks the coin.
	IEnumerator FlyTo (Transform target, GameObject effect) {
		GetComponent<Collider> ().enabled = false;
		Vector3 from = transform.position;
		for (float t = 0f; t < 1f; t += Time.deltaTime * 4f) {
			transform.position = Vector3.Lerp (from, target.position, t);
			yield return 0;
		}
		Instantiate (effect, target.position, Quaternion.identity);
		Controller.instace.HideObj (transform);
		GetComponent<Collider> ().enabled = true;
	}

	// Moving obstacles drive along their facing, which GameWorld turns toward the runner.
	public void UseMovingItem () {
		MovItemMed ();
	}

	public void MovItemSlow () {
		StartCoroutine (MoveFwd (3f));
	}

	public void MovItemMed () {
		StartCoroutine (MoveFwd (6f));
	}

	// Sways one lane either way across the road.
	public void MovItemLeftRight () {
		StartCoroutine (MoveSide ());
	}

	// Moves stop once GameWorld takes the piece back (itemActive false).
	IEnumerator MoveFwd (float speed) {
		while (itemActive) {
			transform.Translate (Vector3.forward * speed * Time.deltaTime);
			yield return 0;
		}
	}

	IEnumerator MoveSide () {
		float t = 0f;
		while (itemActive) {
			float p = Mathf.Sin (t);
			t += Time.deltaTime * 2f;
			transform.Translate (Vector3.right * (Mathf.Sin (t) - p) * Controller.refOff);
			yield return 0;
		}
	}

	// Back to the pooled state GameWorld gives a new piece: parked, inactive, still, collider on.
	public void Reset () {
		StopAllCoroutines ();
		if (itemAnimCtrl != null) {
			itemAnimCtrl.StopAllCoroutines ();
		}
		transform.parent = null;
		transform.position = new Vector3 (-100, -100, -100);
		itemActive = false;
		GetComponent<Collider> ().enabled = true;
	}
}
