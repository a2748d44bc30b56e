/*
 * Holds inspector values only (an offset, materials, brightness and distance), with no behaviour
 * of its own.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SettingMaterial : MonoBehaviour {

	public Vector4 offset;
	public Material[] materials;

	public float brightness = 2.78f;
	public float distance = 100;
}
