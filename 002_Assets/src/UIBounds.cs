/*
 * Bounds stored as min and max Vector3 corners.
 */
using UnityEngine;

public struct UIBounds{
	public Vector3 min;
	public Vector3 max;
}
