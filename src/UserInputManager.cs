using UnityEngine;

/// <summary>
/// Shares button presses, releases and hovers through static events.
/// </summary>
public class UserInputManager : MonoBehaviour {

    public static event ButtonDown onButtonDown;
    public static event ButtonUp onButtonUp;
    public static event ButtonHover onButtonHover;

    public static void TriggerButtonDownEvent(GameObject button) {
        if (onButtonDown!=null) {
            onButtonDown(button);
        }
    }

    public static void TriggerButtonUpEvent(GameObject button) {
        if (onButtonUp!=null) {
            onButtonUp(button);
        }
    }

    /// <summary>
    /// Raises onButtonHover each frame for the object whose collider lies under the pointer.
    /// </summary>
    void Update() {
        Collider2D hit = Physics2D.OverlapPoint(CameraManager.SceneCamera.ScreenToWorldPoint(Input.mousePosition));
        if (hit != null && onButtonHover!=null) {
            onButtonHover(hit.gameObject);
        }
    }
}
