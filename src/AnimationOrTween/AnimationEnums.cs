/*
 * Option enums for triggering, directing, enabling and disabling animations or tweens.
 */
using UnityEngine;


namespace AnimationOrTween
{
	/// <summary>
	/// Values are signed: Reverse is -1, Forward is 1, and Toggle is zero.
	/// </summary>
	public enum Direction
	{
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
	public enum Trigger
	{
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}

	/// <summary>
	/// Uses the same -1/0/1 scheme as Direction.
	/// </summary>
	public enum DisableCondition
	{
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}

	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
		IgnoreDisabledState = 2,
	}
}
