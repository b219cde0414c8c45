/*
 * Spreads callbacks over time using two queues: type 1 selects one queue and any other value
 * selects the other. Each queue runs its head callback at most once every 0.2 seconds of real
 * time, driven by a frame timer that start registers only once. A callback is queued only if it is
 * not already in its queue; dispose empties both queues and unregisters the timer.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
public class DelayManager
{
	private const float INTERVAL = 0.2f;
	private const float INTERVAL2 = 0.02f;
	private float lastTime = 0;
	private float lastTime2 = 0;
	private bool isRunning = false;

	private List<VoidCallback> objList = new List<VoidCallback>();
	private List<VoidCallback> effectList = new List<VoidCallback>();

	private static DelayManager _instance;
	public static DelayManager getInstance()
	{
		if(_instance == null)
		{
			_instance = new DelayManager();
		}
		return _instance;
	}

	public void dispose()
	{
		objList.Clear();
		effectList.Clear();
		if(isRunning)
		{
			isRunning = false;
			FrameTimerManager.getInstance().removeCallback(onFrame);
		}
	}

	public void start()
	{
		if(!isRunning)
		{
			isRunning = true;
			FrameTimerManager.getInstance().add("DelayManager",0.01f,onFrame);
		}
	}

	private void onFrame(float dt)
	{
		VoidCallback cb;
		if(Time.realtimeSinceStartup - lastTime > INTERVAL && objList.Count>0)
		{
			lastTime = Time.realtimeSinceStartup;
			cb = objList[0];
			// The callback runs before it is removed, so while it runs it is still at the head;
			// hasDelayCall finds it there and addDelayCall will not queue it again.
			cb();
			objList.RemoveAt(0);
		}
		if(Time.realtimeSinceStartup - lastTime2 > INTERVAL && effectList.Count >0)
		{
			lastTime2 = Time.realtimeSinceStartup;
			cb = effectList[0];
			cb();
			effectList.RemoveAt(0);

		}


	}

	public void addDelayCall(int type,VoidCallback vc)
	{
		List<VoidCallback> target = getCallList(type);
		if(hasDelayCall(type,vc) == -1)
		{
			target.Add(vc);
		}
		// Adding a callback restarts the timer if dispose had stopped it.
		start();
	}

	public void removeDelayCall(int type,VoidCallback vc)
	{
		int has = hasDelayCall(type,vc);
		List<VoidCallback> target = getCallList(type);
		if(has != -1)
		{
			target.RemoveAt(has);
		}
	}

	public int hasDelayCall(int type,VoidCallback vc)
	{
		List<VoidCallback> target = getCallList(type);
		return target.IndexOf(vc);
	}

	private List<VoidCallback> getCallList(int type)
	{
		if(type  == 1)
			return objList;
		else
			return effectList;
	}


}
