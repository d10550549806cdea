// Small replacement for the iTween tween library (not iTween's code), written from TweenManager's
// calls: each tween is a component on its target that moves one value from its start to its end
// over the frames, then sends the oncomplete message.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {

    public enum EaseType { linear }

    enum Kind { Move, Scale, Rotate, Fade, Value }

    public string tweenName;
    Kind kind;
    Hashtable args;
    Vector3 from, to;
    float time, delay, elapsed;
    bool isLocal, ignoreTimeScale;

    public static void MoveTo(GameObject target, Hashtable args) {
        Launch(target, args, Kind.Move, false);
    }

    public static void MoveFrom(GameObject target, Hashtable args) {
        Launch(target, args, Kind.Move, true);
    }

    public static void ScaleTo(GameObject target, Hashtable args) {
        Launch(target, args, Kind.Scale, false);
    }

    public static void ScaleFrom(GameObject target, Hashtable args) {
        Launch(target, args, Kind.Scale, true);
    }

    public static void RotateTo(GameObject target, Hashtable args) {
        Launch(target, args, Kind.Rotate, false);
    }

    public static void RotateFrom(GameObject target, Hashtable args) {
        Launch(target, args, Kind.Rotate, true);
    }

    /// <summary>
    /// x, y and z are whole turns added to the current angles.
    /// </summary>
    public static void RotateBy(GameObject target, Hashtable args) {
        Launch(target, args, Kind.Rotate, false, true);
    }

    /// <summary>
    /// Tweens the alpha of the target's SpriteRenderer.
    /// </summary>
    public static void FadeTo(GameObject target, Hashtable args) {
        Launch(target, args, Kind.Fade, false);
    }

    public static void FadeFrom(GameObject target, Hashtable args) {
        Launch(target, args, Kind.Fade, true);
    }

    /// <summary>
    /// Sends each frame's value between from and to to the target's onupdate method.
    /// </summary>
    public static void ValueTo(GameObject target, Hashtable args) {
        Launch(target, args, Kind.Value, false);
    }

    static void Launch(GameObject target, Hashtable args, Kind kind, bool reverse, bool by = false) {
        iTween tween = target.AddComponent<iTween>();
        tween.kind = kind;
        tween.args = args;
        tween.tweenName = args["name"] as string;
        tween.isLocal = args["islocal"] is true;
        tween.ignoreTimeScale = args["ignoretimescale"] is true;
        tween.delay = Get(args, "delay", 0f);
        Vector3 current = kind == Kind.Value ? new Vector3(Get(args, "from", 0f), 0f) : tween.Read();
        Vector3 goal = kind == Kind.Value ? new Vector3(Get(args, "to", 0f), 0f)
            : kind == Kind.Fade ? new Vector3(Get(args, "alpha", 0f), 0f)
            : by ? current + new Vector3(Get(args, "x", 0f), Get(args, "y", 0f), Get(args, "z", 0f)) * 360f
            : new Vector3(Get(args, "x", current.x), Get(args, "y", current.y), Get(args, "z", current.z));
        tween.from = reverse ? goal : current;
        tween.to = reverse ? current : goal;
        tween.time = args.ContainsKey("speed") ? (goal - current).magnitude / Get(args, "speed", 1f) : Get(args, "time", 1f);
        if (reverse) {
            tween.Write(goal);
        }
    }

    static float Get(Hashtable args, string key, float fallback) {
        return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : fallback;
    }

    void Update() {
        elapsed += ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        if (elapsed < delay) {
            return;
        }
        float t = time > 0f ? Math.Min((elapsed - delay) / time, 1f) : 1f;
        Write(from + (to - from) * t);
        if (t >= 1f) {
            Destroy(this);
            if (args["oncomplete"] is string method) {
                ((args["oncompletetarget"] as GameObject) ?? gameObject).SendMessage(method, args["oncompleteparams"]);
            }
        }
    }

    Vector3 Read() {
        switch (kind) {
            case Kind.Move:
                return isLocal ? transform.localPosition : transform.position;
            case Kind.Scale:
                return transform.localScale;
            case Kind.Rotate:
                return isLocal ? transform.localEulerAngles : transform.eulerAngles;
            default:
                return new Vector3(GetComponent<SpriteRenderer>().color.a, 0f);
        }
    }

    void Write(Vector3 value) {
        switch (kind) {
            case Kind.Move:
                if (isLocal) {
                    transform.localPosition = value;
                } else {
                    transform.position = value;
                }
                break;
            case Kind.Scale:
                transform.localScale = value;
                break;
            case Kind.Rotate:
                if (isLocal) {
                    transform.localEulerAngles = value;
                } else {
                    transform.eulerAngles = value;
                }
                break;
            case Kind.Fade:
                SpriteRenderer renderer = GetComponent<SpriteRenderer>();
                Color color = renderer.color;
                color.a = value.x;
                renderer.color = color;
                break;
            default:
                gameObject.SendMessage((string)args["onupdate"], value.x);
                break;
        }
    }
}
