/// <summary>
/// Passed to CameraFollow.BringDown when the runner enters a tunnel.
/// </summary>
public enum BG_Spawn {
	SPAWN
}
