/*
 * Turns each Animator state exit, on states carrying this behaviour, into one static event, so
 * listeners hear about all such exits and must tell them apart by the AnimatorStateInfo.
 */
using UnityEngine;

public class AnimatorManager : StateMachineBehaviour {

    public delegate void DoneAnimation(AnimatorStateInfo stateinfo);
    public static event DoneAnimation onDoneAnimation;
    public static void TriggerDoneAnimationEvent(AnimatorStateInfo stateinfo) {
        if (onDoneAnimation!=null) {
            onDoneAnimation(stateinfo);
        }   
    }
    
    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) {
        base.OnStateExit(animator, stateInfo, layerIndex);
        TriggerDoneAnimationEvent(stateInfo);
    }
}
