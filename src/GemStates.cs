/*
 * Component exposing a sprite array assigned in the Unity inspector.
 */
using UnityEngine;

public class GemStates : MonoBehaviour {

    public Sprite[] states;
}
