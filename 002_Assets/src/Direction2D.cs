/*
 * Fixed rotations for eight facing directions and a title view, a downward Y axis, and height, map
 * scale and view margin constants.
 */
using UnityEngine;

public class Direction2D {
	
	public static readonly Quaternion ZERO = new Quaternion(0f, 0f, 0f, 0f);
	public static readonly Quaternion BACK = new Quaternion(1f, 0f, 0f, 0f);
	public static readonly Quaternion RIGHT_UP = new Quaternion(0.9f, 0f, 0.4f, 0f);
	public static readonly Quaternion RIGHT = new Quaternion(0.7f, 0f, 0.7f, 0f);
	public static readonly Quaternion RIGHT_DOWN = new Quaternion(0.4f, 0f, 0.9f, 0f);
	public static readonly Quaternion FRONT = new Quaternion(0f, 0f, 1f, 0f);
	public static readonly Quaternion LEFT_DOWN = new Quaternion(0.4f, 0f, -0.9f, 0f);
	public static readonly Quaternion LEFT = new Quaternion(0.7f, 0f, -0.7f, 0f);
	public static readonly Quaternion LEFT_UP = new Quaternion(0.9f, 0f, -0.4f, 0f);
	public static readonly Quaternion TITLE_RATATION = new Quaternion(0.9f, 0f, 0f, -0.3f);

	public static readonly Vector3 Y_AXIS = new Vector3(0f, -1f, 0f);
	
	public const int OFFSET_HEIGHT	= 500;
	public const int OFFSET_HEIGHT_2 = 5;
	
	/// <summary>
	/// MAP_RATE and MAP_RATE_MUL are reciprocals: 250 × 0.01 = 2.5 and 2.5 × 100 = 250.
	/// </summary>
	public const float MAP_RATE = 0.01f;
	public const int MAP_RATE_MUL = 100;
	
	public const int OUT_VIEW_ADD_RANG = 75;
	/// <summary>
	/// This value is always the negation of OUT_VIEW_ADD_RANG, so it is -75 now and follows any
	/// change to that value.
	/// </summary>
	public const int MIN_OUT_VIEW_ADD_RANG = -(OUT_VIEW_ADD_RANG);
}
