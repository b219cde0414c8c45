/*
 * Keeps the camera's pan angle within 30 degrees of an angle derived from the local role's facing.
 * It does this by turning the camera to the nearer edge of that window. A singleton holds the
 * state. checkStartMove stores a start time when a move check begins, and stops the onAutoToBack
 * frame-timer callback when the check ends.
 */
using System;
using UnityEngine;

/// <summary>
/// 视角跟随角色移动时回到角色背后
/// </summary>
public class CamFollowBackManager
{
	private static CamFollowBackManager _instance;
	
	private bool _isAuto = false;
	private float _startTime = 0;
	private bool _checkMove = false;
	public static CamFollowBackManager getInstance()
	{
		if(_instance==null) 
		{
			_instance = new CamFollowBackManager();
		}
		return _instance;
	}
	
	private void setAutoToBack(bool val)
	{
		if(_isAuto == val)
			return;
		_isAuto = val;
		if(_isAuto)
		{
			// The callback is removed later by reference, not by the AutoToBack key.
			FrameTimerManager.getInstance().add("AutoToBack",0.01f,onAutoToBack,-1,null,10);
		}else
		{
			FrameTimerManager.getInstance().removeCallback(onAutoToBack);
		}
	}

	private float _angle = 0;
	private void onAutoToBack(float deltaTime = 0f)
	{
		RolePlayer role = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
		float val2 = -(role.direction+90);
		// Nothing is recomputed until the role's facing changes, so a camera the player turns by
		// hand is left alone while the role keeps its direction.
		if(_angle == val2)
			return;
		_angle = val2;
		float val1 = CameraControl.Instance.cameraViewHandle.panAngle;
		// This shifts the pan by 360 so it lies within 180 of the target. For example, target 170
		// and pan -170 make a pan of 190, a 20-degree gap instead of 340.
		if(_angle-val1<-180) val1-=360;
		else if(_angle - val1 > 180) val1 += 360;
		
		if(Math.Abs(val1-_angle) > 30)
		{
			// Example: with a target of 0 and a pan of 100, d1 is 130 and d2 is 70, so the camera
			// turns to 30 over 3 steps.
			double d1 = Math.Abs(val1 - (_angle - 30));
			double d2 = Math.Abs(val1 - (_angle + 30));
			if(d1 > d2)
			{
				CameraControl.Instance.rotCamTo(_angle + 30,CameraControl.Instance.cameraViewHandle.tiltAngle,3);
			}else
			{
				CameraControl.Instance.rotCamTo(_angle - 30,CameraControl.Instance.cameraViewHandle.tiltAngle,3);
			}
		}
	}
	
	public void checkStartMove(bool val)
	{
		if(_checkMove == val)
			return;
		_checkMove = val;
		if(_checkMove)
		{
			_startTime = Time.realtimeSinceStartup;
		}else
		{
			setAutoToBack(false);
		}
	}
	
	public void onCheckStartCamMove()
	{
		if(Time.realtimeSinceStartup - _startTime > 2)
		{
		}
	}
}
