/*
 * Defines actions to run when the role reaches a destination, linked through next so one arrival
 * can trigger a further move, jump or wait. Each subclass overrides exce, which receives the role
 * that arrived. Some hand next on to moveTo or roleJumpTo, some run it directly, and the rest end
 * the chain by talking, collecting, fighting, hooking, sending a server request or calling Lua
 * functions. The base exce does nothing.
 */
using UnityEngine;

/// <summary>
/// 到达目的地后的行为
/// </summary>
public class ArriveActionVo {
    /// <summary>
    /// Action to continue with; only subclasses that pass it on or call it use it.
    /// </summary>
    public ArriveActionVo next;
    public float range; //一定距离内服务器就开始执行后续操作

    public virtual void exce(RolePlayer actor) {
     }
}



 class TalkArriveAction : ArriveActionVo {
    public long targetId;
    public TalkArriveAction(long npcId) {
        targetId = npcId;
        // Talking starts within 200 units and collecting within 150; actions that do not set range
        // leave it at zero.
        range = 200;
    }

    public override void exce(RolePlayer actor) {
        base.exce(actor);

        // Nothing happens if the target is not in the scene.
        ThingPlayer npc = ThingUtil.instance.getThingById(targetId);
        if (npc == null) {
            return;
        }

        ThingPlayer self = ThingUtil.instance.getThingById(GlobalVar.roleId);

        // The NPC turns to the local role only when its data asks for it, while the local role
        // always turns to the NPC.
        if (npc.data.talkFaceTarget)
        {
            npc.faceTarget(self, true);
        }

        self.faceTarget(npc, true);

        if (npc.data.kind == AnKind.NPC) {
            (npc as NpcPlayer).playSelectedSound();
        }
        showNpcTalk();
    }

    void showNpcTalk() {
        MsgUtil.callFunc("SHOW_NPC_TALK", targetId.ToString());
    }
}

/// <summary>
/// 到达目的地行为
/// </summary>
 class CollectArriveAction : ArriveActionVo {
    public long targetId;

    public CollectArriveAction(long collectionId) {
        targetId = collectionId;
        range = 150;
    }

    public override void exce(RolePlayer actor) {

        base.exce(actor);
        actor.startCollect(targetId);
    }
}

/// <summary>
/// 到达目的地后攻击
/// </summary>
 class FightArriveAction : ArriveActionVo {
    public long targetId;
    /// <summary>
    /// Must be assigned before exce runs, because its skill id is used together with the stored
    /// target.
    /// </summary>
    public SkillListVO skill;

    public FightArriveAction(long targetId) {
        this.targetId = targetId;
    }

    public override void exce(RolePlayer actor) {

        base.exce(actor);

        ThingPlayer targetModel = ThingUtil.instance.getThingById(targetId);
        // The skill is used only while the target is still present.
        if (targetModel != null) {
            actor.fightControl.useSkill(skill.skillID, targetId, false, true);
        }
    }
}

/// <summary>
/// 到达目的地后跳跃
/// </summary>
 class JumpArriveAction : ArriveActionVo {
    public Vector3 jumpPoint;
    public int index;
    /// <summary>
    /// These defaults are overwritten in the constructor by the map jump settings.
    /// </summary>
    public int jumpSpeed = 400;
    public int jumpAcc = 1100;
    public bool toServer = true;
    public bool fromJumpPoint = false;
    public JumpArriveAction(Vector3 jumpPoint, int index, ArriveActionVo next = null, bool toServer = true, bool fromJumpPoint = false) {
        this.jumpPoint = jumpPoint;
        this.index = index;
        this.next = next;
        this.toServer = toServer;
        this.fromJumpPoint = fromJumpPoint;

        this.jumpSpeed = CommonConfig.getMapJumpSpeed();
        this.jumpAcc = CommonConfig.getMapJumpAcc();
    }

    public override void exce(RolePlayer actor) {
        RolePlayer player = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
        // The escort check uses the local role, not actor: while the local role has an escort id,
        // an alert is shown and no jump is made.
        if(player.usData.escort_id != 0)
        {
            OperateAlert.show(LanUtil.getValue(110638));
            return;
        }
        // next is handed to roleJumpTo rather than run here.
        actor.roleJumpTo(jumpPoint, index, -1, next, toServer, jumpSpeed, jumpAcc, fromJumpPoint);
    }
}

/// <summary>
/// 到达目的地后移动，提供后续行为
/// </summary>
 class MoveArriveAction : ArriveActionVo {
    public float posX;
    public float posY;
    public float posZ;

    public MoveArriveAction(float posX, float posY, float posZ, ArriveActionVo next = null) {
        this.posX = posX;
        this.posY = posY;
        this.posZ = posZ;
        this.next = next;
    }

    public override void exce(RolePlayer actor) {
        // next is handed to moveTo rather than run here.
        actor.moveTo(new Vector3(posX, posY, posZ), next);
    }
}

/// <summary>
/// 切图等待
/// </summary>
 class WaitArriveAction : ArriveActionVo {
    int waitScene;

    public WaitArriveAction(int sceneid, ArriveActionVo next = null) {
        waitScene = sceneid;
        this.next = next;
    }

    public override void exce(RolePlayer actor) {
        base.exce(actor);
        // A scene id of 0 means there is no scene to wait for. Otherwise next runs only when the
        // local player's current scene matches, and the chain stops here when it does not.
        if (next != null && (waitScene == 0 || waitScene == PlayerData.getInstance().data.scene_id)) {
            next.exce(actor);
        }
    }

}


/// <summary>
/// 到达目的地后移动
/// </summary>
 class MoveToNpcAction : ArriveActionVo {
    long targetId;
    public MoveToNpcAction(long npcId, ArriveActionVo next = null) {
        targetId = npcId;
        this.next = next;
    }
    public override void exce(RolePlayer actor) {
        base.exce(actor);
        ThingPlayer thing = ThingUtil.instance.getThingById(targetId);
        if (thing != null) {
            // Moves to where the target stands at this moment; if the target is missing, the chain
            // ends.
            actor.moveTo(new Vector3(thing.currentPoint.x, thing.currentPoint.y, thing.currentPoint.z), next);
        }
    }
}

/// <summary>
/// 挂机行为
/// </summary>
 class HookMonsterAction : ArriveActionVo {
    int targetId;
    int dailytask;
    public HookMonsterAction(int monsterId, int dailytask = 0) {
        targetId = monsterId;
        this.dailytask = dailytask;
    }
    public override void exce(RolePlayer actor) {
        base.exce(actor);
        // A monster id of 0 leaves the current hook target as it is and just starts hooking.
        if (targetId != 0) {
            HookControl.getInstance().setMonsterTarget(targetId);
        }

        HookControl.getInstance().start(dailytask);
        HookControl.getInstance().resetControlTime(0);
    }
}

class EnterMirrorMapAction : ArriveActionVo
{
    int taskId;
    public EnterMirrorMapAction(int taskId)
    {
        this.taskId = taskId;
    }
    public override void exce(RolePlayer actor)
    {
        base.exce(actor);

        Proto.Proto11404101 proto = new Proto.Proto11404101();
        proto.task_id = taskId;
        // The request carrying the task id goes out over connection 1.
        Connection _connection = ConnectionManager.getInstace().getConnection(1);
        _connection.sendMsg<Proto.Proto11404101>(proto);
    }
}

/// <summary>
/// 传送门行为
/// </summary>
 class JumpPointDoneAction : ArriveActionVo {
    public JumpPointDoneAction(ArriveActionVo nextVo = null) {
        next = nextVo;
    }

    public override void exce(RolePlayer actor) {
        base.exce(actor);

        if (next != null) {
            next.exce(actor);
        } else {
            //没有后续行为再重新检查自动寻路判断
            MsgUtil.callFunc("CheckJump");
        }
    }
}

 class MoveCompleteCallBackAction : ArriveActionVo
{
    long targetId;
    public MoveCompleteCallBackAction(long _targetId)
    {
        targetId = _targetId;
    }
    public override void exce(RolePlayer actor)
    {
        base.exce(actor);
        MsgUtil.callFunc("MoveCompleteCallBack", targetId.ToString());
    }
}

 class RideFloatingAction : ArriveActionVo
{
    public RideFloatingAction(ArriveActionVo next = null)
    {
        this.next = next;
    }
    public override void exce(RolePlayer actor)
    {
        base.exce(actor);

        // Ride state 2 skips the Lua ride-on call; next runs in either case.
        if (actor.getRideState() != 2)
        {
            LuaInterface.LuaFunction func = LuaManager.getInstance().getFuntion("c_rideOn");
            if (func != null)
            {
                func.Call();
                // The Lua function handle is released right after its single call.
                func.Dispose();
            }
        }

        if (next != null) {
            next.exce(actor);
        }
    }
}

 class ExcuTaskAction : ArriveActionVo
{
    int _taskId;
    public ExcuTaskAction(int taskId)
    {
        _taskId = taskId;
    }
    public override void exce(RolePlayer actor)
    {
        base.exce(actor);

        LuaInterface.LuaFunction func = LuaManager.getInstance().getFuntion("c_excuTask");
        if (func != null)
        {
            // The task id is passed to the Lua function as an int.
            func.Call<int>(_taskId);
            func.Dispose();
        }
    }
}
