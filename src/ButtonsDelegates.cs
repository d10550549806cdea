/*
 * Callback types for screen touches, one carrying the touch position as a Vector2.
 */
using UnityEngine;

public delegate void ScreenTouch(Vector2 position);
public delegate void BeginScreenTouch();
