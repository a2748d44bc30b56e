using UnityEngine;

/// <summary>
/// The state of one run, read and written by Controller, GameControl, GameWorld and the power-up
/// and mission scripts. Only this class advances the distance.
/// </summary>
public class GameAttribute : MonoBehaviour {

	public static GameAttribute gameAttribute;

	public int life = 1;
	public float starterSpeed = 12f;
	public float speed;
	public float distance;
	public float dummyDistance;
	public float rhinoDistance;
	public float coin;
	public float dummyCoin;
	public float decCoin;

	public bool pause;
	public bool isPlaying = true;
	public bool intro1Start = true;
	public bool intro1Complete;
	public bool intro2Start = true;
	public bool intro2Complete;
	public int introPathCount;

	public int powerUpActiveCnt = 15;
	public bool PowerUpActive;
	public bool MagneticActiveCnt;
	public bool startupps;
	public bool setNoHurdleStrip;

	public float slideCount, jumpCount, magCount, shieldCount, slowCount, nutroCount;

	public bool hurdlesReset;
	public bool relifeEnabled;
	public bool reviveClicked;
	public bool ageless;
	public bool doubleJump;

	int fullLife;
	float lastDummyCoin;

	void Awake () {
		gameAttribute = this;
		fullLife = life;
		speed = starterSpeed;
	}

	void Update () {
		if (!isPlaying || pause || life <= 0 || !intro1Complete || !intro2Complete)
			return;
		float step = speed * Time.deltaTime;
		distance += step;
		// dummyDistance starts again from 0 each time a plain coin raises dummyCoin.
		if (dummyCoin != lastDummyCoin) {
			lastDummyCoin = dummyCoin;
			dummyDistance = 0f;
		}
		dummyDistance += step;
	}

	/// <summary>
	/// Controller's loop idles on the flag; game time stops too, which holds its timers, the world's
	/// fixed steps and the animations.
	/// </summary>
	public void Pause (bool p) {
		pause = p;
		Time.timeScale = p ? 0f : 1f;
	}

	// Leaving the scene from the pause screen must not carry a stopped clock into the next one.
	void OnDestroy () {
		Time.timeScale = 1f;
	}

	/// <summary>
	/// The same level again from the start, intros included.
	/// </summary>
	public void Reset () {
		distance = dummyDistance = rhinoDistance = 0f;
		coin = dummyCoin = decCoin = lastDummyCoin = 0f;
		slideCount = jumpCount = magCount = shieldCount = slowCount = nutroCount = 0f;
		life = fullLife;
		speed = starterSpeed;
		GameController.instace.countAddSpeed = 0;
		intro1Complete = intro2Complete = false;
		relifeEnabled = reviveClicked = false;
		Restart ();
	}

	/// <summary>
	/// Goes on with this run from Controller's revive point with one life; distance and coins are
	/// kept and the intros are not replayed.
	/// </summary>
	public void Relife () {
		life = 1;
		relifeEnabled = true;
		Restart ();
		Controller.instace.startCameraFollow = true;
	}

	void Restart () {
		isPlaying = true;
		hurdlesReset = true;
		GameWorld.instance.Reset ();
		Controller.instace.Reset ();
	}

	public void ActiveShakeCamera () {
		CameraFollow.instace.ActiveShake ();
	}
}
