using UnityEngine;

/// <summary>
/// The gameplay screen. Controller's loop waits for loadingComplete, set once the scene has
/// started.
/// </summary>
public class GameScreen : MonoBehaviour {

	public static GameScreen instance;
	public bool loadingComplete;

	void Awake () {
		instance = this;
	}

	void Start () {
		loadingComplete = true;
	}
}
