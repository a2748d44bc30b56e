using UnityEngine;

///<summary>
/// Fits the attached camera's viewport rectangle and orthographic size to the screen area
/// between two anchor points, as seen through the source camera.
///</summary>

[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
[RequireComponent(typeof(Camera))]
public class UIViewport : MonoBehaviour
{
    /// <summary>
    /// Camera used to convert the anchor points to screen space. Defaults to the main camera.
    /// </summary>
    public Camera sourceCamera;

    /// <summary>
    /// Top-left camera anchor point. Its X coordinate sets the left edge and its Y coordinate the top edge.
    /// </summary>
    public Transform topLeft;

    /// <summary>
    /// Bottom-right camera anchor point. Its X coordinate sets the right edge and its Y coordinate the bottom edge.
    /// </summary>
    public Transform bottomRight;

    /// <summary>
    /// Multiplier applied to the viewport height to get the camera's orthographic size.
    /// </summary>
    public float fullSize = 1f;

    Camera mCam;

    void Start ()
    {
        mCam = GetComponent<Camera>();
        if (sourceCamera == null) sourceCamera = Camera.main;
    }

    void LateUpdate ()
    {
        if (topLeft != null && bottomRight != null)
        {
            Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
            Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);
            // Converts the anchors' screen pixels to a normalized viewport rect with the origin at
            // bottom-left. Example: on a 1000x500 screen with tl at (100,400) and br at (600,100),
            // the rect is x 0.1, y 0.2, width 0.5, height 0.6.
            Rect rect = new Rect(tl.x / Screen.width, br.y / Screen.height, (br.x - tl.x) / Screen.width, (tl.y - br.y) / Screen.height);

            // Orthographic size follows the rect height, so a shorter viewport zooms in.
            float ratio = fullSize * rect.height;

            // Assigns only on change, so an unchanged rect is not set again every frame.
            if (rect != mCam.rect) mCam.rect = rect;
            if (mCam.orthographicSize != ratio) mCam.orthographicSize = ratio;
        }
    }
}
