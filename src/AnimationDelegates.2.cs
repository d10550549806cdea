using UnityEngine;

/// <summary>
/// Raised when a negative or positive transition animation ends.
/// </summary>
public delegate void NegativeTransitionDone ();
public delegate void PositiveTransitionDone ();
