using UnityEngine;

/// <summary>
/// Sits on a turn trigger and tells Controller which turn it is.
/// </summary>
public class TurnItem : MonoBehaviour {
	public TurnType turnTypeItem;
}
