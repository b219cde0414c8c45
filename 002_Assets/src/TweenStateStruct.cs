/*
 * One tween step: its duration, its delay, and optional start and target position, rotation and
 * scale.
 */
using UnityEngine;

public struct TweenStateStruct{

	public float time;
	public float delay;

	/**在上一个缓动动作未完成时 将其state设置为起点*/
	public bool setStart;

	/// <summary>
	/// Nullable, so each target or start value may be left unset.
	/// </summary>
	public Vector3? targetPos;
	public Quaternion? targetRot;
	public Vector3? targetScale;
	public Vector3? startPos;
	public Quaternion? startRot;
	public Vector3? startScale;
}
