using UnityEngine;

/// <summary>
/// Sits on the scene camera and shares it through SceneCamera.
/// </summary>
public class CameraManager : MonoBehaviour {

    public static Camera SceneCamera;

    void Awake() {
        SceneCamera = GetComponent<Camera>();
    }
}
