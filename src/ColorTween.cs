/*
 * Enums that pick a color tween's direction and one of five named colors.
 */
using UnityEngine;
using AnimationOrTween;

public enum ColorTween 
{
	ColorTo,
	ColorFrom,
}

public enum ColourProperties {
	ColorRed,
	ColorPurple,
	ColorGreen,
	ColorBlue,
	ColorYellow,
}
