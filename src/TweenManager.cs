/*
 * Wraps iTween calls by packing their arguments into a Hashtable. Every tween ignores the time
 * scale, so it still runs when Time.timeScale is 0. The move, scale and rotate overloads share one
 * key set and one switch over MoveTween. The generic overload adds a speed option and completion
 * parameters, and the fade overload drives alpha instead.
 */
using UnityEngine;
using System.Collections;

public enum TextTween {none, ChangeTo, ChangeFrom};

public class TweenManager {

    public TweenManager () {

    }

	/// <summary>
	/// Tweens a bare number from from to to over time seconds; iTween calls the method named
	/// OnUpdateMethod on target with each new value.
	/// </summary>
	public void ValueTo (GameObject target, float from, float to, float time, string OnUpdateMethod = "OnUpdate") {
        Hashtable hash = new Hashtable();
        hash.Add("from", from);
        hash.Add("to", to);
        hash.Add("time", time);
        hash.Add("ignoretimescale", true);
        hash.Add("onupdate", OnUpdateMethod);
        iTween.ValueTo(target, hash);
	}
	
	/// <summary>
	/// Every axis key is always sent, so an omitted axis uses 1, not the current value. For
	/// example, ScaleTo with the defaults ends at scale (1, 1, 1).
	/// </summary>
	public void MakeTween (MoveTween tweenType, GameObject objToTween, float customX = 1, float customY = 1, float customZ = 1, float customTime = 1, iTween.EaseType easeType = iTween.EaseType.linear, bool isLocal = false, string OnCompleteMethod = "OnCompleteTween", GameObject onCompleteTarget = null, float customTweenDelay = 0f, string customTweenName = "") {
        
	    Hashtable hash = new Hashtable();
        hash.Add("x", customX);
        hash.Add("y", customY);
        hash.Add("z", customZ);
        hash.Add("time", customTime);
        hash.Add("ignoretimescale", true);
        hash.Add("delay", customTweenDelay);
        hash.Add("name", customTweenName);
        hash.Add("easetype", easeType);
        hash.Add("islocal", isLocal);
        
        // The completion callback is wired only when a target is given; without one,
        // OnCompleteMethod is ignored.
        if (onCompleteTarget != null) {
            hash.Add("oncompletetarget", onCompleteTarget);
            hash.Add("oncomplete", OnCompleteMethod);
        }
        
        //Choose tween type
        switch (tweenType) {
            case MoveTween.MoveTo:
                iTween.MoveTo(objToTween, hash);
                break;
            case MoveTween.ScaleTo:
                iTween.ScaleTo(objToTween, hash); 
                break;
            case MoveTween.MoveFrom:
                iTween.MoveFrom(objToTween, hash);
                break;
            case MoveTween.ScaleFrom:
                iTween.ScaleFrom(objToTween, hash);
                break;
            case MoveTween.RotateTo:
                iTween.RotateTo(objToTween, hash);
                break;
            case MoveTween.RotateFrom:
                iTween.RotateFrom(objToTween, hash);
                break;
            case MoveTween.RotateBy:
                iTween.RotateBy(objToTween, hash);
                break;
            // An unmatched MoveTween value still gets a MoveTo with the same arguments before the
            // error is logged.
            default:
                iTween.MoveTo(objToTween, hash);
                Debug.LogError("tweenType " + tweenType.ToString() + " does not exist");
                break;
        }
	}
	
	public void MakeTween<T> (MoveTween tweenType, GameObject objToTween, float customX = 1, float customY = 1, float customZ = 1, bool useTime = true, float customTime = 1, iTween.EaseType easeType = iTween.EaseType.linear, bool isLocal = false, string OnCompleteMethod = "OnCompleteTween", GameObject onCompleteTarget = null, T onCompletePrams = default(T), float customTweenDelay = 0f, string customTweenName = "") {
        
        Hashtable hash = new Hashtable();
        hash.Add("x", customX);
        hash.Add("y", customY);
        hash.Add("z", customZ);
        // customTime means seconds when useTime is set and a speed otherwise; the same number is
        // sent under whichever key is chosen.
        if (useTime) {
            hash.Add("time", customTime);
        } else {
            hash.Add("speed", customTime);
        }
        hash.Add("ignoretimescale", true);
        hash.Add("delay", customTweenDelay);
        hash.Add("name", customTweenName);
        hash.Add("easetype", easeType);
        hash.Add("islocal", isLocal);
        
        if (onCompleteTarget != null) {
            hash.Add("oncompletetarget", onCompleteTarget);
            hash.Add("oncomplete", OnCompleteMethod);
            // For a value type T, default(T) is boxed and never equals null, so parameters are
            // always sent. With T as int and nothing passed, 0 becomes the completion argument.
            if (onCompletePrams != null) {
                hash.Add("oncompleteparams", onCompletePrams);
            }
        }
        
        //Choose tween type
        switch (tweenType) {
            case MoveTween.MoveTo:
                iTween.MoveTo(objToTween, hash);
                break;
            case MoveTween.ScaleTo:
                iTween.ScaleTo(objToTween, hash); 
                break;
            case MoveTween.MoveFrom:
                iTween.MoveFrom(objToTween, hash);
                break;
            case MoveTween.ScaleFrom:
                iTween.ScaleFrom(objToTween, hash);
                break;
            case MoveTween.RotateTo:
                iTween.RotateTo(objToTween, hash);
                break;
            case MoveTween.RotateFrom:
                iTween.RotateFrom(objToTween, hash);
                break;
            case MoveTween.RotateBy:
                iTween.RotateBy(objToTween, hash);
                break;
            default:
                iTween.MoveTo(objToTween, hash);
                Debug.LogError("tweenType " + tweenType.ToString() + " does not exist");
                break;
        }
	}
	
	public void MakeTween(FadeTween tweenType, GameObject objToTween, float customAlpha = 1, float customTime = 1, iTween.EaseType easeType = iTween.EaseType.linear, string OnCompleteMethod = "OnCompleteTween", GameObject onCompleteTarget = null, float customTweenDelay = 0f, string customTweenName = "") {

        Hashtable hash = new Hashtable();
        // Target alpha, sent with time, delay, name and easing but with no axis or islocal keys.
        hash.Add("alpha", customAlpha);
        hash.Add("time", customTime);
        hash.Add("ignoretimescale", true);
        hash.Add("delay", customTweenDelay);
        hash.Add("name", customTweenName);
        hash.Add("easetype", easeType);
        if (onCompleteTarget != null) {
            hash.Add("oncompletetarget", onCompleteTarget);
            hash.Add("oncomplete", OnCompleteMethod);
        }
        
        switch (tweenType) {
            case FadeTween.FadeTo:
                iTween.FadeTo(objToTween, hash);
                break;
            case FadeTween.FadeFrom:
                iTween.FadeFrom(objToTween, hash);
                break;
            // Unlike the move overloads, an unmatched FadeTween value starts no tween and only
            // logs.
            default:
                Debug.LogError("tweenType " + tweenType.ToString() + " does not exist");
                break;
        }
	}
	/// <summary>
	/// Only logs; its name is the default completion method these overloads send.
	/// </summary>
	public void OnCompleteTween () {
	    Debug.Log("Tween Complete");
	}
}
