/// <summary>
/// Parameterless void callback types that signal a hand animation or a transition has finished.
/// </summary>
public delegate void AnimationHandDone ();
public delegate void NegativeTransitionDone ();
public delegate void PositiveTransitionDone ();
