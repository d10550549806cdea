/// <summary>
/// Raised once the hand animation finishes.
/// </summary>
public delegate void AnimationHandDone ();
