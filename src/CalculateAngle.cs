using UnityEngine;

public static class CalculateAngle {

	/// <summary>
	/// The drag's slope in degrees, atan(dy/dx), from -90 to 90: a drag right and up, or left and
	/// down, is positive. Callers take the side from the sign of dx; with dx 0 it is 90 or -90.
	/// </summary>
	public static float GetAngle(Vector3 from, Vector3 to){
		return Mathf.Atan((to.y - from.y) / (to.x - from.x)) * Mathf.Rad2Deg;
	}
}
