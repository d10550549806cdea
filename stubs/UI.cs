// Stand-in for the Unity engine's UI and event system (not Unity's code): only what the game's
// buttons and texts use.
namespace UnityEngine.UI {

    /// <summary>
    /// The event system calls these pointer methods on the button under the pointer.
    /// </summary>
    public class Button : MonoBehaviour {
        public virtual void OnPointerClick(EventSystems.PointerEventData eventData) {
        }

        public virtual void OnPointerDown(EventSystems.PointerEventData eventData) {
        }

        public virtual void OnPointerEnter(EventSystems.PointerEventData eventData) {
        }

        public virtual void OnPointerExit(EventSystems.PointerEventData eventData) {
        }
    }

    public class Text : MonoBehaviour {
        public string text;
    }

    public class Image : MonoBehaviour {
    }
}

namespace UnityEngine.EventSystems {

    public class PointerEventData {
    }
}
