/*
 * Draws a sphere of radius 0.1 in the chosen color at the object's position, as an editor gizmo.
 */
using UnityEngine;

public class PointSelection : MonoBehaviour {

	public Color color;

	public void OnDrawGizmos(){
		Gizmos.color = color;
		Gizmos.DrawSphere (transform.position, 0.1f);
	}
}
