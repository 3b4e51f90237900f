using UnityEngine;

/// <summary>
/// Attaching this script to a camera object und assigning two transforms to it allows you to show parts of another camera's perspective on a viewport (GUI texture) with the same size as the area defined by the two transforms.
/// NOTE: The camera needs to be orthographic
/// Use for mini maps, different player prespectives, sniper scopes etc.
/// </summary>
[RequireComponent(typeof(Camera))]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
[ExecuteInEditMode]
public class UIViewport : MonoBehaviour
{
	/// <summary>
	/// The camera who's object we want to be displayed
	/// </summary>
	public Camera sourceCamera;

	/// <summary>
	/// our viewport's top left corner in camera space
	/// </summary>
	public Transform topLeft;

	/// <summary>
	/// our viewport's bottom right corner in camera space
	/// </summary>
	public Transform bottomRight;

	/// <summary>
	/// Scale to be applied to viewport
	/// </summary>
	public float fullSize = 1.0f;
	
	private Camera mCam;
	
    /// <summary>
    /// get values from components and Assign Defaults
    /// </summary>
	void Start()
    {
		// attach this script to a camera
		mCam	= this.camera;
    
		// if no camera was attached use the main camera as source
		if (sourceCamera == null)
			sourceCamera = Camera.main;
    }

    /// <summary>
    /// calculate the new position and scale of the viewport using the specified transforms
    /// </summary>
    void LateUpdate()
    {
		// Both corners are needed; with either missing the camera keeps its last rect and size.
		if (topLeft != null && bottomRight != null)
		{
			Vector3 scrTopLeft		= sourceCamera.WorldToScreenPoint(topLeft.position);
			Vector3 scrBottomRight	= sourceCamera.WorldToScreenPoint(bottomRight.position);
			
			// Screen points are in pixels with y growing upward, so dividing by the screen size
			// gives 0..1 viewport units; y and height come from bottomRight, so e.g. tops at 600
			// and 200 on a 800 high screen give y 0.25, height 0.5.
			Rect newRec		= new Rect(scrTopLeft.x/Screen.width, scrBottomRight.y/Screen.height, (scrBottomRight.x - scrTopLeft.x)/Screen.width, (scrTopLeft.y - scrBottomRight.y)/Screen.height);

			// Orthographic size is half the view height in world units, so it shrinks with the
			// rect to keep the same world scale as the source view.
			float newSize	= fullSize * newRec.height;
			
			// Assigning only on change avoids touching the camera every frame, including in edit
			// mode.
			if (newRec != mCam.rect)
				mCam.rect			= newRec;
			
			if (mCam.orthographicSize != newSize)
				mCam.orthographicSize = newSize;
		}
    }
}
