/*
 * Moves, rotates and scales GameObjects toward target values over time, through static methods
 * backed by a shared list with one entry per GameObject. addTween queues a step on that object's
 * entry and registers onEnterFrame with FrameTimerManager once, guarded by isRunning. Each tick
 * then interpolates the active steps and snaps and removes expired ones. When the list empties,
 * the tick callback unregisters itself.
 */
using System.Collections.Generic;
using UnityEngine;

public class TweenUtil
{
	private static List<TweenStruct> list = new List<TweenStruct>();
	
	
	private static bool isRunning = false;
	
	public static void addTween(GameObject go, float time, float delay, Vector3? targetPos = null, Quaternion? targetRot = null, Vector3? targetScale = null)
	{
		// A call with no target of any kind returns before an entry is created or the timer is
		// registered.
		if (targetPos == null && targetRot == null && targetScale == null){
			return;
		}
		int index = getTweenStruct(go);
		TweenStruct data;
		if (index == -1)
		{
			data = new TweenStruct();
			data.go = go;
			// startTime is set only when the entry is created, so a step added to an existing
			// entry measures its delay from that first add rather than from its own call.
			data.startTime = Time.time;
			data.states =  new List<TweenStateStruct>();
			list.Add(data);
		}else{
			data = list[index];
		}
		TweenStateStruct state = new TweenStateStruct();
		state.time = time;
		state.delay = delay;
		state.targetPos = targetPos;
		state.targetRot = targetRot;
		state.targetScale = targetScale;
		data.states.Add(state);
		if (!isRunning){
			isRunning = true;
			FrameTimerManager.getInstance().add("TweenUtil",0.001f, onEnterFrame);
		}
	}
	
	public static void addTransTween(GameObject go, float time, float delay, Vector3 targetPos){
		addTween(go, time, delay, targetPos);
	}
	static void onEnterFrame(float deltaTime = 0) {
		for(int i = 0; i < list.Count; i++){
			TweenStruct data = list[i];
			// Clearing the steps of a destroyed object lets the count check below drop its entry
			// on this same tick.
			if (data.go == null){
				data.states.Clear();
			}
			float passTime = Time.time - data.startTime;
			for(int j = 0; j< data.states.Count; j++){
				TweenStateStruct state = data.states[j];
				if (passTime > state.delay + state.time){
					//到时间直接到达目标点
					if (state.targetPos != null) data.go.transform.localPosition = state.targetPos.Value;
					if (state.targetRot != null) data.go.transform.localRotation = state.targetRot.Value;
					if (state.targetScale != null) data.go.transform.localScale = state.targetScale.Value;
					// Stepping j back after RemoveAt keeps the loop on the element that moved into
					// slot j.
					data.states.RemoveAt(j);
					j--;
				}else if (passTime > state.delay){
					//渐变
					if (!state.setStart){
						state.setStart = true;
						state.startPos = data.go.transform.localPosition;
						state.startRot = data.go.transform.localRotation;
						state.startScale = data.go.transform.localScale;
						// The state is stored back into the list so later ticks see setStart and
						// interpolate from these recorded start values.
						data.states[j] = state;
					}
					// With delay 1 and time 2, a tick at passTime 2 gives (2 - 1) / 2 = 0.5,
					// halfway from start to target.
					float value = (passTime - state.delay) / state.time;
					if (state.targetPos != null) {
						data.go.transform.localPosition = state.startPos.Value + (state.targetPos.Value - state.startPos.Value) * value;
					}
					if (state.targetRot != null) {
						Quaternion start = state.startRot.Value;
						Quaternion end = state.targetRot.Value;
						// The rotation is blended component by component and passed to the
						// Quaternion constructor as is.
						float x = start.x + (end.x - start.x) * value;
						float y = start.y + (end.y - start.y) * value;
						float z = start.z + (end.z - start.z) * value;
						float w = start.w + (end.w - start.w) * value;
						data.go.transform.localRotation = new Quaternion(x, y, z, w);
					}
					if (state.targetScale != null) {
						data.go.transform.localScale = state.startScale.Value + (state.targetScale.Value - state.startScale.Value) * value;
					}
				}
			}
			if (data.states.Count == 0){
				// Stepping i back after removal keeps the next entry from being skipped.
				list.RemoveAt(i);
				i--;
			}
		}
		if (list.Count == 0){
			stopEnterFrame();
		}
	}
	
	public static void stop(GameObject go)
	{
		int index = getTweenStruct(go);
		if (index != -1)
		{
			list.RemoveAt(index);
		}
	}
	private static void stopEnterFrame()
	{
		if (isRunning){
			isRunning = false;
			FrameTimerManager.getInstance().removeCallback(onEnterFrame);
		}
	}
	public static void dispose(){
		stopEnterFrame();
		list.Clear();
	}
	private static int getTweenStruct(GameObject go){
		for(int i = 0; i < list.Count; i++){
			if (list[i].go == go){
				return i;
			}
		}
		return -1;
	}
}
