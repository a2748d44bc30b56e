// Stands in for the Unity engine: the UnityEngine.UI components the scripts use.
namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text = "";
	}

	public class Image : MonoBehaviour
	{
		public Color color = Color.white;
		public float fillAmount = 1f;
	}

	public class Button : MonoBehaviour
	{
		public Events.UnityEvent onClick = new Events.UnityEvent();
		public bool interactable = true;
		// The Image on the same object, as the editor wires it.
		public Image image { get { return GetComponent<Image>(); } }
	}

	public class Toggle : MonoBehaviour
	{
		public bool isOn;
	}

	public class Canvas : Behaviour
	{
	}

	public class CanvasScaler : MonoBehaviour
	{
		public float matchWidthOrHeight;
	}
}
