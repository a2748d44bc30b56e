using UnityEngine;

/// <summary>
/// On the main camera. Once Controller sets startCameraFollow it keeps behind and above the runner,
/// turned with its heading, and looks at it; until then Controller moves it through the intros.
/// </summary>
public class CameraFollow : MonoBehaviour {

	public static CameraFollow instace;

	public float distance = 6f;
	public float height = 3f;
	public float tunnelHeight = 1.5f;

	/// <summary>
	/// Look states Controller's swipe input reads: lookWF turns side swipes into a jump, lookDN
	/// without longlookDN drops them.
	/// </summary>
	public bool lookWF;
	public bool lookDN;
	public bool longlookDN;

	private float shakeTime;
	private float downTime;

	void Awake () {
		instace = this;
	}

	void LateUpdate () {
		if (!Controller.instace.startCameraFollow) {
			return;
		}
		Transform t = Controller.instace.transform;
		Vector3 f = t.forward;
		f.y = 0f;
		f = f.normalized;
		float h = downTime > 0f ? tunnelHeight : height;
		if (shakeTime > 0f) {
			shakeTime -= Time.deltaTime;
			h += 0.2f * Mathf.Sin (shakeTime * 80f);
		}
		downTime -= Time.deltaTime;
		// Set outright each frame, so what Controller writes at a turn's exit does not linger.
		transform.position = t.position - f * distance + Vector3.up * h;
		transform.LookAt (t.position);
	}

	/// <summary>
	/// Shakes the camera for 0.3 s.
	/// </summary>
	public void ActiveShake () {
		shakeTime = 0.3f;
	}

	/// <summary>
	/// Lowers the camera for the 3 s a tunnel lasts.
	/// </summary>
	public void BringDown (BG_Spawn spawn) {
		downTime = 3f;
	}
}
