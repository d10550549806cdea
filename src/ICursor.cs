/*
 * Contract for switching between a default cursor and a hover cursor.
 */
using UnityEngine;

public interface ICursor {
	void SetDefaultCursor();
	void SetHoverCursor();
}
