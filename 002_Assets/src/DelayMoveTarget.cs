/*
 * Holds a target position, scene id and arrival action for later movement.
 */
using UnityEngine;

public class DelayMoveTarget {

	public Vector3 targetPos;
	public int sceneId;

	public ArriveActionVo aav;

}
