/*
 * Turns timeline config entries into steps that act on scene things, players, camera effects and
 * windows. create picks the subclass for an act-type code and stamps the code on it. decodeConfig
 * then fills fields from entry index of the config's timeList, and doAction runs the step. The
 * base class reads the target id and start time. Subclasses call the base decode first and then
 * read their own fields. Steps aimed at a player resolve it through getAnimalPlayer, where -1
 * means the local player.
 */
using UnityEngine;

public class TimeLineData
{
    public const int JUMP_TO_TF = 1;
    public const int JUMP_TO_POINT = 2;
    public const int CREATE_OBJ = 3;
    public const int DO_ACTION = 4;
    public const int MOVE_TO = 5;
    public const int END = 6;
    public const int DISPOSE_OBJ = 7;
    public const int SET_ACT = 8;
    public const int LUA_EVENT = 9;
    public const int OPEN_WIN = 10;
    public const int ADD_CAM_EFFECT = 11;
    public const int REMOVE_CAM_EFFECT = 12;
    public const int ADD_EFFECT = 13;
    public const int REMOVE_EFFECT = 14;
    public const int DO_COLLECT = 15;
    public const int PLAY_EFFECT = 16;
    public long targetId;
    public float startTime;
    public float lastTime;
    public int actType;


    /// <summary>
    /// The step of that act type; a type without a step class does nothing.
    /// </summary>
    public static TimeLineData create(int actType)
    {
        TimeLineData tld;
        switch (actType)
        {
            case JUMP_TO_TF: tld = new TimeLineJumpToTf(); break;
            case JUMP_TO_POINT: tld = new TimeLineJumpPoint(); break;
            case CREATE_OBJ: tld = new TimeLineCreateObject(); break;
            case MOVE_TO: tld = new TimeLineMoveTo(); break;
            case END: tld = new TimeLineEnd(); break;
            case DISPOSE_OBJ: tld = new TimeLineDisposeObj(); break;
            case SET_ACT: tld = new TimeLineSetAct(); break;
            case LUA_EVENT: tld = new TimeLineLuaEvent(); break;
            case OPEN_WIN: tld = new TimeLineOpenWin(); break;
            case ADD_CAM_EFFECT: tld = new TimeLineAddCamEffect(); break;
            case REMOVE_CAM_EFFECT: tld = new TimeLineRemoveCamEffect(); break;
            case ADD_EFFECT: tld = new TimeLineAddEffect(); break;
            case REMOVE_EFFECT: tld = new TimeLineRemoveEffect(); break;
            case DO_COLLECT: tld = new TimeLineCollect(); break;
            case PLAY_EFFECT: tld = new TimeLinePlayEffect(); break;
            default: tld = new TimeLineData(); break;
        }
        // actType is set here and not in each constructor, so the default base instance still
        // keeps the code it was asked for; for example create(4) yields a plain TimeLineData whose
        // actType is 4.
        tld.actType = actType;
        return tld;
    }

    public virtual void decodeConfig(string configStr, int index)
    {
        targetId = LuaConfigUtil.getConfigInt(configStr, "timeList", index, "targetId");
        // The config value is divided by 1000f, so a startTime of 2500 becomes 2.5f; lastTime is
        // not read by this base decode.
        startTime = LuaConfigUtil.getConfigInt(configStr, "timeList", index, "startTime") / 1000f;
    }

    public virtual void doAction()
    {
    }

    protected AnimalPlayer getAnimalPlayer(long rid)
    {
        // A target id of -1 is replaced by the local player's roleId. The result is null when no
        // thing has that id, or when the thing is not an AnimalPlayer, because the lookup uses an
        // as cast.
        if (rid == -1)
        {
            rid = PlayerData.getInstance().data.roleId;
        }
        return ThingUtil.instance.getThingById(rid) as AnimalPlayer;
    }
}

public class TimeLineAddEffect : TimeLineData
{
    private string effectName;
    private int effectType;
    public override void decodeConfig(string configStr, int index)
    {
        base.decodeConfig(configStr, index);
        effectName = LuaConfigUtil.getConfigString(configStr, "timeList", index, "effectName");
        effectType = LuaConfigUtil.getConfigInt(configStr, "timeList", index, "effectType");
    }

    public override void doAction()
    {
        base.doAction();
        AnimalPlayer ap = getAnimalPlayer(targetId);
        // The step returns without effect when the target player cannot be resolved.
        if (ap == null)
        {
            return;
        }
        ap.addHangerEffect(effectType, effectName);
    }
}

public class TimeLineAddCamEffect : TimeLineData
{
    private Vector3 pos;
    private Vector3 rot;
    private string path;
    private string modelName;
    public override void decodeConfig(string configStr, int i)
    {
        base.decodeConfig(configStr, i);
        path = LuaConfigUtil.getConfigString(configStr, "timeList", i, "path");
        modelName = LuaConfigUtil.getConfigString(configStr, "timeList", i, "modelName");
        // pos and rot take their x, y and z from slots 1, 2 and 3 of the entry's pos and rot
        // lists.
        pos = new Vector3();
        pos.x = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "pos", 1);
        pos.y = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "pos", 2);
        pos.z = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "pos", 3);
        rot = new Vector3();
        rot.x = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "rot", 1);
        rot.y = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "rot", 2);
        rot.z = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "rot", 3);
    }

    public override void doAction()
    {
        base.doAction();
        // The effect uses targetId, narrowed to int, as its cid. It loads its model from path and
        // modelName, is placed at pos and is handed to ThingUtil, and the same id is passed to
        // ActingManager.addCreateCamEffect.
        CamEffectItem item = new CamEffectItem();
        item.cid = (int)targetId;
        item.loadEffect(path, modelName);
        item.setPos(pos);
        ThingUtil.instance.addCamEffect(item);
        ActingManager.getInstance().addCreateCamEffect((int)targetId);
    }
}

public class TimeLineCreateObject : TimeLineData
{
    public Vector3 pos;
    public int objId;
    public int dir;

    public override void decodeConfig(string configStr, int index)
    {
        base.decodeConfig(configStr, index);
        pos = new Vector3();
        pos.x = LuaConfigUtil.getConfigInt(configStr, "timeList", index, "pos", 1);
        pos.y = LuaConfigUtil.getConfigInt(configStr, "timeList", index, "pos", 2);
        pos.z = LuaConfigUtil.getConfigInt(configStr, "timeList", index, "pos", 3);
        objId = LuaConfigUtil.getConfigInt(configStr, "timeList", index, "objId");
        dir = LuaConfigUtil.getConfigInt(configStr, "timeList", index, "dir");
    }

    public override void doAction()
    {
        base.doAction();
        // The new thing is an NPC-kind MonsterData with 1 of 1 hp at the decoded position and
        // direction. mustShow and noDelay are set before ThingUtil.addNpc, and targetId is then
        // recorded with ActingManager.addCreateThing.
        MonsterData data1 = new MonsterData(targetId, objId);
        data1.kind = AnKind.NPC;
        data1.hp = data1.maxHp = 1;
        data1.px = pos.x;
        data1.py = pos.y;
        data1.pz = pos.z;
        data1.dir = dir;
        data1.mustShow = true;
        data1.noDelay = true;
        ThingUtil.instance.addNpc(data1);
        ActingManager.getInstance().addCreateThing(targetId);
    }
}

public class TimeLineDisposeObj : TimeLineData
{
    public override void doAction()
    {
        base.doAction();
        // Removes the thing whose id is targetId; this step needs nothing beyond the base fields.
        ThingUtil.instance.removeThing(targetId);
    }
}

public class TimeLineCollect : TimeLineData
{
    private int objConfigId;
    public override void decodeConfig(string configStr, int i)
    {
        base.decodeConfig(configStr, i);
        objConfigId = LuaConfigUtil.getConfigInt(configStr, "timeList",i,"objConfigId");
    }

    public override void doAction()
    {
        base.doAction();
        // The lookup uses the config object id, not targetId. When a thing matches, a
        // WIN_SHOW_HIDE message carries Lua_CollectWindow, 1 and that thing's roleId; when none
        // matches, nothing happens.
        ThingPlayer tp= ThingUtil.instance.getThingByObjId(objConfigId);
        if (tp != null)
        {
            MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("Lua_CollectWindow",1,tp.data.roleId));
        }
    }
}
