// Stand-in for the Unity engine (not Unity's code): the components, assets and attributes that the
// game uses, each doing only the part that its callers read.
using System;
using System.Linq;

namespace UnityEngine {

    /// <summary>
    /// Orthographic, looking along +z.
    /// </summary>
    public class Camera : Behaviour {
        public float orthographicSize = 5f;

        /// <summary>
        /// The screen's middle is the camera's position; z is the distance in front of it.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 point) {
            float halfWidth = orthographicSize * Screen.width / Screen.height;
            Vector3 at = transform.position;
            return new Vector3(at.x + (point.x / Screen.width * 2f - 1f) * halfWidth, at.y + (point.y / Screen.height * 2f - 1f) * orthographicSize, at.z + point.z);
        }
    }

    public class Renderer : Component {
        public string sortingLayerName = "Default";
        public int sortingOrder;
        public bool enabled = true;
    }

    public class SpriteRenderer : Renderer {
        public Sprite sprite;
        public Color color = new Color(1f, 1f, 1f);
    }

    public class Collider2D : Behaviour {
    }

    /// <summary>
    /// A box of size around the object's position plus offset, scaled with the object.
    /// </summary>
    public class BoxCollider2D : Collider2D {
        public Vector2 size = new Vector2(1f, 1f);
        public Vector2 offset;

        internal bool Contains(Vector2 point) {
            Vector3 centre = transform.position + offset;
            return Math.Abs(point.x - centre.x) <= size.x * transform.localScale.x / 2f && Math.Abs(point.y - centre.y) <= size.y * transform.localScale.y / 2f;
        }
    }

    public static class Physics2D {
        /// <summary>
        /// The first enabled box collider of an active object that holds point, or null.
        /// </summary>
        public static Collider2D OverlapPoint(Vector2 point) {
            return EngineHost.objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<BoxCollider2D>()).FirstOrDefault(c => c && c.enabled && c.Contains(point));
        }
    }

    public class AudioSource : Behaviour {
        public AudioClip clip;
        public bool loop;
        public bool isPlaying { get; private set; }

        public void Play() {
            isPlaying = clip;
        }
    }

    public class Sprite : Object {
    }

    public class Font : Object {
    }

    public class Material : Object {
    }

    public class TextAsset : Object {
        public string text { get; internal set; }
    }

    public class AudioClip : Object {
    }

    public class GUIStyle {
    }

    public class ScriptableObject : Object {
    }

    public class Animator : Behaviour {
    }

    public struct AnimatorStateInfo {
        public int shortNameHash;
    }

    public class StateMachineBehaviour : ScriptableObject {
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ExecuteInEditMode : Attribute {
    }
}
