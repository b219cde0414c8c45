/*
 * Drives a mount that follows its target player. Each frame it picks the doubled speed when the
 * gap exceeds 1.5 × rang2 and the normal speed otherwise. When movement is allowed and the gap is
 * over rang2, it asks Scene3DControl for a path at most once every FIND_PATH_INTERVAL seconds, and
 * jumps straight to the target when no path comes back. Walking ends through checkArriveTarget
 * once the gap is under rang1, and arriveTarget then either paths again or stops, so rang1 and
 * rang2 form a stop/restart band. Both speeds are derived from anData.spd whenever data is set or
 * fightUpdate changes the speed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Proto;

/// <summary>
/// 坐骑
/// </summary>
public class Car : Follower 
{
    /// <summary>
    /// Compared against differences of Time.realtimeSinceStartup, so the unit is seconds.
    /// </summary>
    const int FIND_PATH_INTERVAL = 2; //每隔2秒重新寻路
    const int BASE_SPEED = 1;
    int norSpeed;//基础2米，偏移计算1%，取整数
    int accSpeed;//基础1米   正常速度的2倍

    private int curState = 0;   //距离小的状态
    private float _lastFindPathTime = 0; //上一次寻路时间
    /// <summary>
    /// The constructor always assigns rang1 and rang2, so these field defaults are replaced (by 150
    /// and 220 unless other arguments are given).
    /// </summary>
    private int rang1 = 350;
    private int rang2 = 450;
    /// <summary>
    /// Filled in by the constructor as twice rang1 and rang2; with the default arguments they
    /// become 300 and 440.
    /// </summary>
    private int rang12 = 0;
    private int rang22 = 0;

    /// <summary>
    /// Replaced by norSpeed whenever data is set or fightUpdate changes the speed.
    /// </summary>
    private int curSpeed = 600;  //默认正常速度
    private int pathType = 0; //auto:0 manual:1 同前寻路是否手动寻路

	public Car (int rang1 = 150,int rang2 = 220) 
    {
        this.rang1 = rang1;
        this.rang2 = rang2;
        this.rang12 = rang1 * 2;
        this.rang22 = rang2 * 2;
        arriveStop = 0;
	}
    //-------------------------------------
    // PUBLIC
    //------------------------------------	
    //更新反应数据
    public override ThingData data{
        set{
            base.data = value;  //相关联的Hero
            // Normal speed is 1% above the base speed, truncated: spd 600 gives (int)606.0 = 606,
            // while accSpeed becomes 1200. curSpeed restarts at the normal value.
            norSpeed = (int)(anData.spd*1.01f);
            accSpeed = 2 * anData.spd;
            curSpeed = norSpeed;
        }
        get { return base.data; }
    }

    /// <summary>
    /// 战斗属性改变，主人改变马匹速度
    /// </summary>
    /// <param name="info"></param>
    public override void fightUpdate(ProtoFightInfo info)
    {
        // Only type 6 is handled; it recomputes the same three speeds as the data setter from the
        // new value, and any other type is ignored.
        if (info == null) return;

        int type = info.type;
        switch (type)
        {
            case 6:      //速度
                anData.spd = (int)info.value;
                norSpeed = (int)(anData.spd * 1.01f);
                accSpeed = 2 * anData.spd;
                curSpeed = norSpeed;
                break;
            default:
                break;
        }

    }

    public override void frameScript(float deltaTime = 0f)
    {
        ThingPlayer targetPlayer = getFollowTarget();
        if (targetPlayer == null) return;

        // The straight-line gap drives both the speed choice and the re-path test; with rang2 =
        // 220 the faster speed starts beyond 330 units.
        float distance = Vector3.Distance(currentPoint, targetPlayer.currentPoint);

        //距离太远使用加速
        if (distance > rang2 * 1.5f)
        {
            data.spd = accSpeed;
        }
        else
        {
            data.spd = norSpeed;
        }

        // data.spd is written before the base frame runs, so this frame's movement already uses
        // the chosen speed.
        base.frameScript(deltaTime);

        // _attackEndTime is set by Follower.attack; once Time.time reaches it,
        // disableActionState(STATE_FIGHT) is called and the timer reset to -1 so this runs once
        // per attack.
        if (_attackEndTime != -1 && Time.time >= _attackEndTime)
        {
            ac.disableActionState(AnConst.STATE_FIGHT);
            _attackEndTime = -1;
        }
        if (ac.getCanDoAction(AnConst.CAN_MOVE))
        {
            // Re-pathing needs the gap to exceed rang2 and FIND_PATH_INTERVAL seconds since the
            // last search; arriveTarget resets the timestamp to 0, so the first search after a
            // stop is not delayed.
            if (distance > rang2 && Time.realtimeSinceStartup - _lastFindPathTime > FIND_PATH_INTERVAL)
            {
                _lastFindPathTime = Time.realtimeSinceStartup;
                List<Vector3> results = Scene3DControl.getInstance().findPath(currentPoint, targetPlayer.currentPoint);
                if (results != null)
                {
                    // The first point of the returned path is dropped before walking; pathType 0
                    // keeps the distance-based arrival test in checkArriveTarget active.
                    results.RemoveAt(0);
                    pathType = 0;
                    walking(results);
                }
                else
                {
                    // With no path the mount is placed directly on the target's position.
                    setPosPoint(targetPlayer.currentPoint.x, targetPlayer.currentPoint.y, targetPlayer.currentPoint.z);
                }
            }
        }

    }



    /// <summary>
    ///  使用动作
    /// </summary>
    /// <param name="action"></param>
    /// <param name="playTime"></param>
    public override void forceUpdate(int action, bool isForce = false, int playTime = -1, int endAction = 0,
        bool resetAct = false, int actHash = -1, float actTime = 0f)
    {
        base.forceUpdate(action, isForce, playTime, endAction, resetAct, actHash,actTime); 

        // Each walk command pushes the next stand time 3 to 6 seconds ahead.
        if (action == AnConst.WALK)
        {
            _standStateTime = Time.time + UnityEngine.Random.Range(3f, 6f);
        }
    }

    /// <summary>
    /// Called when walking ends. At rang2 or more it searches again at once, without the interval
    /// check or timestamp update that frameScript uses; closer than that it stops.
    /// </summary>
    protected override void arriveTarget()
    {
        ThingPlayer targetPlayer = getFollowTarget();
        if (targetPlayer == null) return;
        float distance = Vector3.Distance(currentPoint, targetPlayer.currentPoint);
        if (distance >= rang2)
        {
            //太远则重新寻路
            List<Vector3> results = Scene3DControl.getInstance().findPath(currentPoint, targetPlayer.currentPoint);
            if (results != null)
            {
                results.RemoveAt(0);
                walking(results);
            }
        }
        else
        {
            stopMove(true);
            _lastFindPathTime = 0;
        }
    }

    protected override bool checkArriveTarget(List<Vector3> arr, Vector3 checkPoint, int index)
    {
        // A manual path (pathType 1) is never ended early by distance here.
        if (pathType == 1)
        {
            return false;
        }
        ThingPlayer targetPlayer = getFollowTarget();
        // No target counts as arrived; otherwise arrival is declared as soon as the gap drops
        // below rang1, even in the middle of a path.
        if (targetPlayer == null) return true;
        float distance = Vector3.Distance(currentPoint, targetPlayer.currentPoint);
        if (distance < rang1)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 获取跑动距离
    /// </summary>
    /// <returns></returns>
    private float getRunDis()
    {
        // State 0 gives the larger range rang2; any other state gives rang1.
        if (curState == 0)
        {
            return rang2;
        }
        return rang1;
    }

    /// <summary>
    /// Switches speed with a gap between the two thresholds: with rang1 150 and rang2 220, normal
    /// speed turns fast at a distance of 440 or more, fast returns to normal only at 300 or less,
    /// and a distance of 350 keeps whichever speed is current. A curSpeed equal to neither value is
    /// returned unchanged.
    /// </summary>
    private float getSpeed(float dis)
    {
        if (curSpeed == accSpeed) //目前速度为快速
        {
            if (dis <= rang12)  //太近了速度变慢
            {
                curSpeed = norSpeed;
            }
            else   //继续保持
            {
                curSpeed = accSpeed;
            }
        }
        else if (curSpeed == norSpeed)
        {
            if (dis >= rang22) //太远了速度变快
            {
                curSpeed = accSpeed;
            }
            else
            {
                curSpeed = norSpeed; //继续目前的速度
            }
        }

        return curSpeed;
    }

    //顶父类最高空引用
    public override float direction
    {
        set
        {
            base.direction = value;
        }

        get { return base.direction; }
    }


}
