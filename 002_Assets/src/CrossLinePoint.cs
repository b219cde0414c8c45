/*
 * Value type pairing a Line2D line with a Vector3 point p.
 */
using UnityEngine;

public struct CrossLinePoint{

	public dalvanex.geom.Line2D line;
	public Vector3 p;
}
