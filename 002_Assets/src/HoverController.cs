/*
 * Orbits a transform around a point on a sphere defined by pan and tilt angles and a distance,
 * then turns it to face a look-at target. Setting panAngle or tiltAngle only records a clamped
 * target; each update call moves the current angles toward those targets by _stepRate degrees and
 * repositions the transform, so update must run every frame for the motion to play. With
 * wrapPanAngle on, pan is kept in 0 to 360, and the current pan is shifted by 360 when needed so
 * the animation takes the shorter way round. After moving the transform, update refreshes face
 * titles and delayed text that face the camera.
 */
using System;
using UnityEngine;

public class HoverController
{
	/// <summary>
	/// Approximately pi / 180. It converts the degree angles for Math.Sin and Math.Cos.
	/// </summary>
	private const float DEGREES_TO_RADIANS = 0.01745f;
	
	protected Transform _targetObject;
	protected Transform _lookAtTarget;
	
	public float distance = 5.0f;
	public float minPanAngle = 0;
	public float maxPanAngle = 0;
	public float minTiltAngle = -90.0f;
	public float maxTiltAngle = 90.0f;
	/// <summary>
	/// _stepRate is 1 / (steps + 1), so 8 steps gives 1/9, about 0.111 degrees of movement per
	/// update call.
	/// </summary>
	private int _steps = 8;
	private float _stepRate = 1f / 9;
	
	private float _currentPanAngle = 0;
	private float _currentTiltAngle = 90.0f;
	private float _panAngle = 0.0f;
	private float _tiltAngle = 90.0f;
	
	private float yFactor = 1;
	// 是否转换成0-360之间
	private bool wrapPanAngle = true;

	/// <summary>
	/// The current angles start equal to the targets, so the first update places the object without
	/// animating. The given pan and tilt are stored without clamping.
	/// </summary>
	public HoverController(Transform targetObject = null, Transform lookAtObject = null, float panAngle = 0, float tiltAngle = 90, float distance = 5, float minTiltAngle = 30, float maxTiltAngle = 90, float minPanAngle = -1000, float maxPanAngle = 1000, int steps = 8, float yFactor = 1, bool wrapPanAngle = true)
	{
		_targetObject = targetObject;
		_lookAtTarget = lookAtObject;
		
		this.distance = distance;
		_panAngle = panAngle;
		_tiltAngle = tiltAngle;
		this.minPanAngle = minPanAngle;
		this.maxPanAngle = maxPanAngle;
		this.minTiltAngle = minTiltAngle;
		this.maxTiltAngle = maxTiltAngle;
		// Assigned through the steps setter. With the default 8, the setter does nothing because
		// the field's initial 1/9 already matches.
		this.steps = steps;
		this.yFactor = yFactor;
		this.wrapPanAngle = wrapPanAngle;
		
		_currentPanAngle = panAngle;
		_currentTiltAngle = tiltAngle;
	}

	public float tiltAngle
	{
		get { return _tiltAngle; }
		set
		{
			_tiltAngle = value;
			// Clamps to [minTiltAngle, maxTiltAngle]. Changing the bounds later does not re-clamp
			// a value already stored.
			_tiltAngle = Math.Max(minTiltAngle,Math.Min(maxTiltAngle,_tiltAngle));
		}
	}

	public float panAngle
	{
		get { return _panAngle; }
		set
		{
			_panAngle = value;
			_panAngle = Math.Max(minPanAngle,Math.Min(maxPanAngle,_panAngle));
		}
	}
	
	public int steps {
		set {
			// _stepRate is recomputed only when the value differs from the current _steps.
			if(_steps != value) {
				_steps = value;
				if (_steps <= 0) {
					_steps = 1;
				}
				_stepRate = 1f / (value + 1);
			}
		}
	}

	/// <summary>
	/// Moves curValue toward targetValue by step without overshooting. For example, cur 10, target
	/// 10.05 and step 0.111 returns 10.05.
	/// </summary>
	private float towardValue(float curValue, float targetValue, float step) {
		if (curValue >= targetValue) {
			curValue -= step;
			if (curValue <= targetValue) {
				return targetValue;
			} else {
				return curValue;
			}
		} else {
			curValue += step;
			if (curValue >= targetValue) {
				return targetValue;
			} else {
				return curValue;
			}
		}
	}
	
	public void update(bool force = false)
	{
		if(tiltAngle != _currentTiltAngle || panAngle != _currentPanAngle || force)
		{
			// panAngle is reassigned through its setter, so the wrapped value is clamped again.
			// For example, a target of -30 becomes 330. With current at 10, the gap of 320 exceeds
			// 180, so current becomes 370 and moves 40 degrees down to 330 instead of 320 up.
			if (wrapPanAngle) {
				// 转化pan的范围至（0，360）区间
				if (panAngle < 0)
					panAngle = panAngle % 360 + 360;
				else
					panAngle %= 360;
				// 计算pan的偏移量，使动画能走最短的路径
				if (panAngle - _currentPanAngle < -180) _currentPanAngle -= 360;
				else if (panAngle - _currentPanAngle > 180) _currentPanAngle += 360;
			}
			// force skips the stepping and jumps straight to the targets.
			if (force) {
				_currentTiltAngle = tiltAngle;
				_currentPanAngle = panAngle;
			}
			else {
                _currentTiltAngle = towardValue(_currentTiltAngle, tiltAngle, _stepRate);
			    _currentPanAngle = towardValue(_currentPanAngle, panAngle, _stepRate);
			}

			// Both angles snap to their targets once within 0.01, so float steps leave no residue
			// and later calls skip the work.
			if (Math.Abs(tiltAngle - _currentTiltAngle) < 0.01f
			    && Math.Abs(panAngle - _currentPanAngle) < 0.01f) {
				_currentTiltAngle = tiltAngle;
				_currentPanAngle = panAngle;
			}
				
			Vector3 pos = new Vector3();
			// Spherical placement. Tilt 90 puts the object straight above, at y = distance *
			// yFactor with x and z near zero. Tilt 0 and pan 0 put it at z = distance.
			pos.x = distance * (float)(Math.Sin(_currentPanAngle * DEGREES_TO_RADIANS) * Math.Cos(_currentTiltAngle * DEGREES_TO_RADIANS));
			pos.z = distance * (float)(Math.Cos(_currentPanAngle * DEGREES_TO_RADIANS) * Math.Cos(_currentTiltAngle * DEGREES_TO_RADIANS));
            pos.y = distance * (float)(Math.Sin(_currentTiltAngle * DEGREES_TO_RADIANS) * yFactor);
			// The position is local, so it is relative to the parent of _targetObject. Both
			// transforms must be set before update runs.
			_targetObject.transform.localPosition = pos;
			_targetObject.LookAt(_lookAtTarget.position);
			
			ThingUtil.instance.updateFaceTitle();
            TextTweenDelay.getInstance().updateFaceCam();
		}
	}

    /// <summary>
    /// Replaces only the x Euler angle. A later update calls LookAt, which overwrites the whole
    /// rotation.
    /// </summary>
    public void updateRotX(float val)
    {
        Vector3 rotation = _targetObject.transform.localEulerAngles;
        Vector3 newRotation = new Vector3(val, rotation.y, rotation.z);
        _targetObject.transform.localEulerAngles = newRotation;
    }

    public float getRotX()
    {
        return _targetObject.transform.localEulerAngles.x;
    }

}
