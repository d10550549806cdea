/*
 * Snaps this object to one edge of the camera's view by turning a screen corner into a world
 * point. Start reads the scene camera from CameraManager and changes only x, so the object keeps
 * its own height and depth. ArrangeOffline instead uses a supplied resolution and takes all three
 * coordinates of the corner. It relies on _camera already being set, either by Start or through
 * the public field.
 */
using UnityEngine;

public class Alignament : MonoBehaviour {

	
	/// <summary>
	/// Chooses which screen corner to align to; a value that is none of the four corners checked
	/// below leaves the position untouched.
	/// </summary>
	public AlignPosition positon;
	public bool showSettings;
	[HideInInspector]
	public Camera _camera;
	
	void Start () {
	   _camera = CameraManager.SceneCamera;
	   if (positon == AlignPosition.BottomLeft) {
	     // The depth passed is the camera's distance to the z = 0 plane when it sits on negative z
	     // and faces forward: a camera at z = -10 gives 10, so the corner lands on z = 0.
	     Vector3 bottomLeft = _camera.ScreenToWorldPoint(new Vector3(0,0,-_camera.transform.position.z));
	     gameObject.transform.position = new Vector3(bottomLeft.x, gameObject.transform.position.y, gameObject.transform.position.z);
	   }
	   if (positon == AlignPosition.BottomRight) {
	     Vector3 bottomRight = _camera.ScreenToWorldPoint(new Vector3(Screen.width, 0, -_camera.transform.position.z));
	     gameObject.transform.position = new Vector3(bottomRight.x, gameObject.transform.position.y, gameObject.transform.position.z);
	   }
	   if (positon == AlignPosition.TopLeft) {
	     Vector3 topLeft = _camera.ScreenToWorldPoint(new Vector3(0,Screen.height,-_camera.transform.position.z));
	     gameObject.transform.position = new Vector3(topLeft.x, gameObject.transform.position.y, gameObject.transform.position.z);
	   }
	   if (positon == AlignPosition.TopRight) {
	     Vector3 topRight = _camera.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, -_camera.transform.position.z));
	     gameObject.transform.position = new Vector3(topRight.x, gameObject.transform.position.y, gameObject.transform.position.z);
	   }  
	}


    public void ArrangeOffline(Vector2 resolution) {
        
        if (positon == AlignPosition.BottomLeft) {
            Vector3 bottomLeft = _camera.ScreenToWorldPoint(new Vector3(0,0,-_camera.transform.position.z));
            gameObject.transform.position = bottomLeft;
        }
        if (positon == AlignPosition.BottomRight) {
            Vector3 bottomRight = _camera.ScreenToWorldPoint(new Vector3(resolution.x, 0, -_camera.transform.position.z));
            gameObject.transform.position = bottomRight;
        }
        if (positon == AlignPosition.TopLeft) {
            Vector3 topLeft = _camera.ScreenToWorldPoint(new Vector3(0,resolution.y, -_camera.transform.position.z));
            gameObject.transform.position = topLeft;
        }
        if (positon == AlignPosition.TopRight) {
            Vector3 topRight = _camera.ScreenToWorldPoint(new Vector3(resolution.x, resolution.y, -_camera.transform.position.z));
            gameObject.transform.position = topRight;
        } 
        
    }
}
