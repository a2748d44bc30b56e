// Stands in for the Unity engine: Camera with a plain projection onto the 1280x720 screen.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public Rect rect = new Rect(0, 0, 1, 1);
		public float orthographicSize = 5f;

		// The first active object tagged MainCamera.
		public static Camera main
		{
			get { GameObject g = GameObject.FindGameObjectWithTag("MainCamera"); return g == null ? null : g.GetComponent<Camera>(); }
		}

		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 l = Quaternion.Inverse(transform.rotation) * (p - transform.position);
			float w = rect.width * Screen.width, h = rect.height * Screen.height;
			// Perspective, a field of view of 60 degrees.
			float half = l.z * System.MathF.Tan(60f * System.MathF.PI / 360f);
			return new Vector3(rect.x * Screen.width + (l.x / (half * w / h) + 1) * w / 2, rect.y * Screen.height + (l.y / half + 1) * h / 2, l.z);
		}
	}

	public class MeshRenderer : Component
	{
		public bool enabled = true;
	}

	public class Material : Object
	{
	}

	public class Sprite : Object
	{
	}

	public static class Gizmos
	{
		public static Color color;
		// The radius of the last sphere drawn.
		public static float sphereRadius;
		public static void DrawSphere(Vector3 center, float radius) { sphereRadius = radius; }
	}
}
