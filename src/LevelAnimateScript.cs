using UnityEngine;

/// <summary>
/// The level-end screen's animation: played by EnableLevelEnd, stopped by EnableGameOver.
/// </summary>
public class LevelAnimateScript : MonoBehaviour {

	public static LevelAnimateScript instance;

	void Awake () {
		instance = this;
	}

	public void Enable () {
		GetComponent<Animation> ().Play ("LevelEnd");
	}

	public void Disable () {
		GetComponent<Animation> ().Stop ();
	}
}
