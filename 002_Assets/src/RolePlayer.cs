using System.Collections.Generic;
using UnityEngine;
using Proto;

/// <summary>
/// The local player. moveTo finds a path on the map's walk mesh (Scene3DControl.genWholePath),
/// walks it frame by frame (AnimalPlayer.walking) and sends it to the server (PLAYER_MOVE); the
/// arrive action (actionVo) runs once the player is within its range of the goal, or at the end
/// of the path. rushTo and roleJumpTo run theirs when the rush or jump ends. joyMove walks the way
/// the stick points. While it moves, the player asks the exits and jump points whether it has
/// entered them ("CheckEixt", "CheckJump").
/// </summary>
public class RolePlayer : UserPlayer
{
    /// <summary>
    /// Longest time, in seconds, that one frame may walk the player along its path.
    /// </summary>
    public const float SEND_PATH_LEN = 0.2f;

    /// <summary>
    /// What to do on arrival; a WaitArriveAction stays until the awaited map is in (GameWorld).
    /// </summary>
    public ArriveActionVo actionVo;
    public FightControl fightControl;

    // The thing moveTo walks to: arrival is measured to where it stands now.
    private ThingPlayer moveTarget;
    private bool arrivedInRange = false;
    private bool rushing = false;
    private bool jumping = false;
    private Vector3 lastCheckPoint;

    /// <summary>
    /// Seconds of walking planned at a time for the stick (or the keys); a new stretch is planned
    /// when half of it is left or the stick turns.
    /// </summary>
    public const float JOY_MOVE_TIME = 1f;
    // The way the stick walks the player (on the map's x and z); zero when it is not walking it.
    private Vector3 joyDir;

    public RolePlayer(GameObject p = null) : base(p)
    {
        fightControl = new FightControl(this);
    }

    #region 移动

    /// <summary>
    /// Walks to pos (map units) and runs vo on arrival. Returns the end of the path, the player's
    /// own place when it is already there (vo then runs at once), or Vector3.zero when no path is
    /// found or the player cannot move.
    /// </summary>
    public Vector3 moveTo(Vector3 pos, ArriveActionVo vo = null)
    {
        moveTarget = null;
        return walkTo(pos, vo);
    }

    /// <summary>
    /// Walks to a thing; vo runs once the player is within vo.range of it, wherever it has gone.
    /// </summary>
    public Vector3 moveTo(ThingPlayer target, ArriveActionVo vo = null)
    {
        if (target == null)
        {
            return Vector3.zero;
        }
        moveTarget = target;
        return walkTo(target.currentPoint, vo);
    }

    private Vector3 walkTo(Vector3 pos, ArriveActionVo vo)
    {
        joyDir = Vector3.zero;
        actionVo = vo;
        arrivedInRange = false;
        if (vo != null && vo.range > 0 && MathUtil.getDistanceByTwoPoint(currentPoint.x, currentPoint.z, pos.x, pos.z) <= vo.range)
        {
            stopMove();
            doArriveAction();
            return currentPoint;
        }

        List<Vector3> path = Scene3DControl.getInstance().genWholePath(currentPoint, pos);
        if (path == null || path.Count == 0)
        {
            clearAction();
            return Vector3.zero;
        }
        // The first point is where the player stands.
        if (path.Count > 1)
        {
            path.RemoveAt(0);
        }
        walking(path);
        if (walkingPath != path)
        {
            // walking refuses a player that cannot move, or one already at the end of the path.
            if (!ac.getCanDoAction(AnConst.CAN_MOVE))
            {
                clearAction();
                return Vector3.zero;
            }
            doArriveAction();
            return currentPoint;
        }
        sendPath(path);
        return path[path.Count - 1];
    }

    protected override bool checkArriveTarget(List<Vector3> arr, Vector3 checkPoint, int index)
    {
        if (actionVo == null || actionVo.range <= 0)
        {
            return false;
        }
        Vector3 goal = moveTarget != null ? moveTarget.currentPoint : arr[arr.Count - 1];
        if (MathUtil.getDistanceByTwoPoint(checkPoint.x, checkPoint.z, goal.x, goal.z) <= actionVo.range)
        {
            arrivedInRange = true;
            return true;
        }
        return false;
    }

    protected override void arriveTarget()
    {
        // Stopped short of the end of the path that the server has: it is told where.
        if (arrivedInRange)
        {
            arrivedInRange = false;
            sendPoint();
        }
        doArriveAction();
    }

    private void doArriveAction()
    {
        ArriveActionVo vo = actionVo;
        moveTarget = null;
        if (vo == null)
        {
            return;
        }
        if (!(vo is WaitArriveAction))
        {
            actionVo = null;
        }
        vo.exce(this);
    }

    /// <summary>
    /// Length of the path still to walk, 0 when standing.
    /// </summary>
    public float getMoveingLength()
    {
        float len = 0;
        Vector3 from = currentPoint;
        for (int i = 0; i < walkingPath.Count; i++)
        {
            len += MathUtil.getDistanceByTwoPoint(from.x, from.z, walkingPath[i].x, walkingPath[i].z);
            from = walkingPath[i];
        }
        return len;
    }

    /// <summary>
    /// Stops walking where the player is, and tells the server when a walk was cut short.
    /// </summary>
    public void stopMove()
    {
        bool wasWalking = walkingPath.Count > 0;
        stopMove(true);
        if (wasWalking)
        {
            sendPoint();
        }
    }

    /// <summary>
    /// Drops the pending arrive action; stopWalk also stops the walk that led to it.
    /// </summary>
    public void clearAction(bool stopWalk = false)
    {
        actionVo = null;
        moveTarget = null;
        arrivedInRange = false;
        if (stopWalk)
        {
            stopMove(true);
        }
    }

    private void sendPath(List<Vector3> path)
    {
        BlockPlayerMove vo = new BlockPlayerMove();
        vo.pointArr = new List<Vector3>(path);
        MsgUtil.callFunc(EventsDefine.PLAYER_MOVE, vo);
    }

    private void sendPoint()
    {
        List<Vector3> here = new List<Vector3>();
        here.Add(currentPoint);
        sendPath(here);
    }

    /// <summary>
    /// Walks the way the stick points (JOYSTICK_MOVE): its x across the map's x, its y along the
    /// map's z, as Joystick turns it by the camera's yaw.
    /// </summary>
    public void joyMove(Vector3 stick)
    {
        Vector3 dir = new Vector3(stick.x, 0, stick.y).normalized;
        if (dir == Vector3.zero || !ac.getCanDoAction(AnConst.CAN_JOY_MOVE))
        {
            return;
        }
        float stretch = data.spd * JOY_MOVE_TIME;
        if (joyDir != Vector3.zero && Vector3.Dot(dir, joyDir) > 0.99f && getMoveingLength() > stretch / 2)
        {
            return;
        }
        moveTo(currentPoint + dir * stretch);
        joyDir = dir;
    }

    /// <summary>
    /// The stick is let go (JOYSTICK_STOP_MOVE): a walk it started stops where the player is.
    /// </summary>
    public void joyStop()
    {
        if (joyDir == Vector3.zero)
        {
            return;
        }
        joyDir = Vector3.zero;
        stopMove();
    }

    public override void frameScript(float deltaTime = 0)
    {
        base.frameScript(deltaTime);
        if (_currentPoint != lastCheckPoint)
        {
            lastCheckPoint = _currentPoint;
            MsgUtil.callFunc("CheckEixt");
            MsgUtil.callFunc("CheckJump");
        }
    }

    #endregion

    #region 冲刺 跳跃

    /// <summary>
    /// Dashes to pos (on cell cellIndex), telling the server (Proto10400117), and runs vo when the
    /// dash ends.
    /// </summary>
    public void rushTo(Vector3 pos, int cellIndex, ArriveActionVo vo)
    {
        stopMove(true, false);
        actionVo = vo;
        moveTarget = null;
        rushing = true;

        Proto10400117 pto = new Proto10400117();
        FightArriveAction fight = vo as FightArriveAction;
        if (fight != null)
        {
            pto.target_id = fight.targetId;
            pto.skill_id = fight.skill.skillID;
        }
        pto.attack_id = data.roleId;
        pto.pixel_x = (int)pos.x;
        pto.pixel_y = (int)pos.y;
        pto.pixel_z = (int)pos.z;
        pto.index = cellIndex;
        ConnectionManager.getInstace().getConnection(1).sendMsg<Proto10400117>(pto);

        Rush(pos, AnConst.RUSH, true, true);
    }

    protected override void OnCompleteRushing()
    {
        base.OnCompleteRushing();
        if (rushing)
        {
            rushing = false;
            doArriveAction();
        }
    }

    /// <summary>
    /// Jumps to jumpPoint and runs next on landing. With toServer the jump goes to the server
    /// (PLAYER_MAP_JUMP, action 1, index: the jump point's mid point, cell: cellIndex or the cell
    /// under the point when -1).
    /// </summary>
    public void roleJumpTo(Vector3 jumpPoint, int index, int cellIndex, ArriveActionVo next = null, bool toServer = true, int jumpSpeed = 600, int jumpAcc = 700, bool fromJumpPoint = false)
    {
        stopMove(true, false);
        actionVo = next;
        moveTarget = null;
        jumping = true;
        jumpTo(jumpPoint, jumpSpeed, jumpAcc, -1, false, fromJumpPoint, true, 0);

        if (toServer)
        {
            Proto10400113 pto = new Proto10400113();
            pto.action_type = 1;
            pto.index = index;
            pto.pixel_x = (int)jumpPoint.x;
            pto.pixel_y = (int)jumpPoint.y;
            pto.pixel_z = (int)jumpPoint.z;
            if (cellIndex != -1)
            {
                pto.cell_index = cellIndex;
            }
            else
            {
                CrossPlaneData cellData = Scene3DControl.getInstance().getRoundCellByPos(jumpPoint, Direction2D.OFFSET_HEIGHT);
                if (cellData != null)
                {
                    pto.cell_index = cellData.cell.index;
                }
            }
            MsgUtil.callFunc("PLAYER_MAP_JUMP", pto);
        }
    }

    public override void OnCompleteJumping()
    {
        base.OnCompleteJumping();
        // Landed: the jumps in the air (FightControl.canJump) count again from none.
        fightControl.clearJumpCount();
        if (jumping)
        {
            jumping = false;
            doArriveAction();
        }
    }

    public override void cancelJumpAndRushActions()
    {
        rushing = false;
        jumping = false;
        base.cancelJumpAndRushActions();
    }

    /// <summary>
    /// The point dis map units ahead of the player's facing, on the walk mesh: where the mesh ends
    /// before that, its last edge along the way; the player's own place when there is none.
    /// </summary>
    public Vector3 getJumpTargetPoint(int dis)
    {
        double angle = direction * System.Math.PI / 180.0;
        Vector3 dir = new Vector3((float)System.Math.Cos(angle), 0, (float)System.Math.Sin(angle));
        Vector3 target = currentPoint + dir * dis;
        CrossPlaneData cellData = Scene3DControl.getInstance().getRoundCellByPos(target, Direction2D.OFFSET_HEIGHT);
        if (cellData != null)
        {
            return cellData.pos;
        }
        List<CrossLinePoint> walls = Scene3DControl.getInstance().getRayPointList(currentPoint, dir, dis);
        if (walls != null && walls.Count > 0)
        {
            // One unit back from the edge keeps the point on the mesh.
            Vector3 edge = walls[walls.Count - 1].p - dir;
            cellData = Scene3DControl.getInstance().getRoundCellByPos(edge, Direction2D.OFFSET_HEIGHT);
            if (cellData != null)
            {
                return cellData.pos;
            }
        }
        return currentPoint;
    }

    #endregion

    #region 采集

    /// <summary>
    /// Asks the server to start gathering thing id (Proto10400010); it answers with
    /// serverStartCollect.
    /// </summary>
    public void startCollect(long id)
    {
        PlayerData.getInstance().collectId = id;
        Proto10400010 pto = new Proto10400010();
        pto.id = id;
        ConnectionManager.getInstace().getConnection(1).sendMsg<Proto10400010>(pto);
    }

    public void serverStartCollect(long id)
    {
        PlayerData.getInstance().collectId = id;
        ThingPlayer thing = ThingUtil.instance.getThingById(id);
        if (thing != null)
        {
            faceTarget(thing);
        }
        startCollectState();
    }

    /// <summary>
    /// Gathering is over (ended by the server, or the thing is gone).
    /// </summary>
    public void cancelCollect()
    {
        PlayerData.getInstance().collectId = 0;
        cancelCollectState();
    }

    public void onCancelCollect(object o)
    {
        cancelCollect();
    }

    #endregion

    /// <summary>
    /// Back to the standing pose at once (used when a skill ends or after a revive).
    /// </summary>
    public void forceUpdate()
    {
        forceUpdate(AnConst.STAND, true);
    }
}
