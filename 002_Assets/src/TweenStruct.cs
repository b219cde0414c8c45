/*
 * Tracks a GameObject, a start time and its list of tween states.
 */
using UnityEngine;
using System.Collections.Generic;

public struct TweenStruct{
	public GameObject go;
	public float startTime;

	public List<TweenStateStruct> states;
	
}
