/*
 * Value type pairing a Vector3 position with a delta time.
 */
using UnityEngine;

public struct JoystickData {
	public Vector3 pos;
	public float deltaTime;
}
