// Stands in for the MeshExploder plug-in (a mesh effect): says what it was asked.
using UnityEngine;

public class MeshExploder : MonoBehaviour
{
	public void Explode() { print("MeshExploder Explode " + name); }
	public void nullObjs() { print("MeshExploder nullObjs " + name); }
}
