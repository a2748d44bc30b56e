using UnityEngine;
using System.Collections;

/// <summary>
/// The runner's start point and the run's speed-up: speed rises by speedAdd each
/// distanceAddSpeed metres.
/// </summary>
public class GameController : MonoBehaviour {

	public static GameController instace;

	/// <summary>
	/// Where the runner stands before the intro; a restart puts it back here.
	/// </summary>
	public Vector3 posStart;
	public float speedAdd = 0.5f;
	public float distanceAddSpeed = 500f;
	public int countAddSpeed;

	void Awake () {
		instace = this;
	}

	IEnumerator Start () {
		// Controller sets instace in its Start and moves nothing before its loop starts 0.2 s later.
		yield return null;
		posStart = Controller.instace.transform.position;
	}

	void Update () {
		GameAttribute ga = GameAttribute.gameAttribute;
		if (ga.distance >= (countAddSpeed + 1) * distanceAddSpeed) {
			countAddSpeed++;
			// A slow-down only counts the raise: CancelSlowSpeed replays them when it ends.
			if (!ga.PowerUpActive)
				ga.speed += speedAdd;
		}
	}
}
