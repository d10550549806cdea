/*
 * Enums that choose which move, scale, rotate or fade tween to run, each with none first.
 */
using UnityEngine;
using AnimationOrTween;

public enum MoveTween
{
	none,
	MoveTo,
	ScaleTo,
	MoveFrom,
	ScaleFrom,
	RotateTo,
	RotateFrom,
	RotateBy
}
public enum FadeTween{
	none,
	FadeTo,
	FadeFrom,
}
