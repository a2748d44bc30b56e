/*
 * Holds one shared read-only zero vector for callers to reuse.
 */
using UnityEngine;

public static class GD {
	public static readonly Vector3 ZERO = Vector3.zero;
}
