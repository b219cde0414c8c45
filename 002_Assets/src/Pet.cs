/*
 * Moves a pet that follows a target, choosing each frame between catching up, walking to a random
 * nearby point and standing. Assigning data and SPEED fight updates both set the normal speed to
 * the data's spd and the fast speed to twice that. frameScript first ends an expired attack state
 * and stops if moving is not allowed, then measures the horizontal distance to the follow target.
 * Beyond the run distance it chases the target. Otherwise it walks to a pending free point or,
 * after the stand time, picks a new one around the target. moveToPoint takes one step toward a
 * point and snaps it onto a scene cell when one is found.
 */
using System;
using UnityEngine;
using Proto;

public class Pet : Follower {
    private const int BASE_SPEED = 1;
    private int norSpeed = new int();
    private int accSpeed = new int();
    private int curState = PLAYER_STATE_STAND;
    private int curSpeed = 600;

    /// <summary>
    /// rang1 and rang2 are distances from the follow target; the constructor replaces these
    /// defaults. rang12 and rang22 are their doubles, used as speed switching thresholds.
    /// </summary>
    private int rang1 = 350;
    private int rang2 = 450;
    private int rang12 = 0;
    private int rang22 = 0;

    public Pet(int rang1 = 250, int rang2 = 370) {
        this.rang1 = rang1;
        this.rang2 = rang2;
        // E.g. the defaults 250 and 370 give thresholds 500 and 740.
        this.rang12 = rang1 * 2;
        this.rang22 = rang2 * 2;
    }

    public override ThingData data {
        get {
            return base.data;
        }
        set {
            base.data = value;
            norSpeed = anData.spd;
            accSpeed = 2 * anData.spd;
            curSpeed = norSpeed;
        }
    }

    public override void fightUpdate(ProtoFightInfo info) {
        if (info == null) {
            return;
        }
        switch (info.type) {
            case FightConst.SPEED:
                anData.spd = (int)info.value;
                norSpeed = anData.spd;
                accSpeed = 2*anData.spd;
                curSpeed = norSpeed;
                break;
            case FightConst.FIGHT_STATE:
                mpData.curState.setState(ActionState.STATE_FIGHT, info.value != 0);
                setState(mpData.curState);
                break;
        }
    }

    public override void frameScript(float deltaTime = 0) {
        base.frameScript();

        if (_attackEndTime!=-1&&Time.time >= _attackEndTime)
        {
            ac.disableActionState(AnConst.STATE_FIGHT);
            _attackEndTime = -1;
        }

        if (!ac.getCanDoAction(AnConst.CAN_MOVE)) {
            setStandState = false;
            return;
        }

        ThingPlayer followTarget = getFollowTarget();
        if (followTarget == null) {
            return;
        }

        float dis = (currentPoint.x - followTarget.currentPoint.x) * (currentPoint.x - followTarget.currentPoint.x) + (currentPoint.z - followTarget.currentPoint.z) * (currentPoint.z - followTarget.currentPoint.z);
        dis = (float)Math.Sqrt(dis);

        // getRunDis adds hysteresis: a standing pet only starts chasing beyond rang2, while a
        // moving pet keeps chasing until within rang1.
        if (dis > getRunDis()) {
            this.moveToPoint(dis, followTarget.currentPoint, deltaTime);

            //更新寻路点
            targetPoint.x = -1;
            targetPoint.y = -1;
            targetPoint.z = -1;
        }
        else {
            //跑自由点
            if (targetPoint.x != -1 && targetPoint.y != -1 && targetPoint.z != -1) {
                this.moveToPoint(dis, targetPoint, deltaTime);

                //更新寻路点
                float disToTarget = Math.Abs(currentPoint.x - targetPoint.x) + Math.Abs(currentPoint.z - targetPoint.z);
                if (disToTarget <= 50) {
                    //更新寻路点
                    targetPoint.x = -1;
                    targetPoint.y = -1;
                    targetPoint.z = -1;
                }
            }
            else if (_standState && Time.time > _standStateTime) {
                //计算新点
                float preDis = UnityEngine.Random.Range(rang1 - 50, rang1);
                float angel = UnityEngine.Random.Range(0, 2 * 3.14F);

                targetPoint.x = (preDis) * (float)Math.Sin(angel) + followTarget.currentPoint.x;
                targetPoint.y = _currentPoint.y;
                targetPoint.z = (preDis ) * (float)Math.Cos(angel) + followTarget.currentPoint.z;
            }
            else {
                this.forceUpdate(AnConst.STAND);
                this.curState = PLAYER_STATE_STAND;
                setStandState = true;
            }
        }
    }

    private void moveToPoint(float dis, Vector3 tp, float dt) {
        Vector3 vb = new Vector3(tp.x - currentPoint.x, 0, tp.z - currentPoint.z);
        faceTarget(tp, false);

        vb = vb.normalized;

        //速度
        vb = vb * this.getSpeed(dis) * dt;

        Vector3 toPoint = currentPoint + vb;
        toPoint.y = tp.y;

        // When a cell is found for the step point, the cell's position, y included, replaces the
        // computed one.
        CrossPlaneData cell = Scene3DControl.getInstance().getCellByPos(toPoint, 500);
        if (cell == null) {
            this.setPosPoint(toPoint.x, toPoint.y, toPoint.z,true);
        }
        else {
            this.setPosPoint(cell.pos.x, cell.pos.y, cell.pos.z,true);
        }

        this.forceUpdate(AnConst.WALK);
        this.curState = PLAYER_STATE_NORUN;
        setStandState = false;
    }

    private float getRunDis() {
        if (curState == PLAYER_STATE_STAND) {
            return rang2;
        }

        return rang1;
    }

    /// <summary>
    /// Hysteresis between the two speeds: normal switches to fast at or beyond rang22, and fast
    /// drops back at or below rang12. With rang1 250 and rang2 370, fast starts at 740 and ends at
    /// 500. A speed matching neither, such as the initial 600 before data is set, is returned
    /// unchanged.
    /// </summary>
    private float getSpeed(float dis) {
        if (this.curSpeed == this.accSpeed) {
            if (dis <= this.rang12) {
                this.curSpeed = this.norSpeed;
            }
            else {
                this.curSpeed = this.accSpeed;
            }
        }
        else if (this.curSpeed == this.norSpeed) {
            if (dis >= this.rang22) {
                this.curSpeed = this.accSpeed;
            }
            else {
                this.curSpeed = this.norSpeed;
            }
        }

        return this.curSpeed;
    }
}
