using UnityEngine;

/// <summary>
/// The trigger near a track section's end: the runner entering it on the newest section asks
/// BgWorld for the next strip.
/// </summary>
public class ColliderSpawnCheck : MonoBehaviour {

	void OnTriggerEnter (Collider col) {
		if (col.gameObject == BgWorld.instance.player) {
			BgWorld.instance.SpawnCheck (transform.parent.gameObject);
		}
	}
}
