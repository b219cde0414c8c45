/*
 * A timeline step that reads a target point and optional jump speeds from the Lua config entry at
 * index i, then makes the target animal jump to that point. A missing speed or actSpeed falls back
 * to the CommonConfig map jump values. doAction does nothing when no animal matches targetId.
 */
using UnityEngine;

public class TimeLineJumpPoint : TimeLineData
{
    private Vector3 pos;
    private int speed;
    private int actSpeed;
    public override void decodeConfig(string configStr, int i)
    {
        base.decodeConfig(configStr, i);
        pos = new Vector3();
        pos.x = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "pos", 1);
        pos.y = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "pos", 2);
        pos.z = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "pos", 3);
        if (LuaConfigUtil.hasConfig(configStr, "timeList", i, "speed"))
        {
            speed = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "speed");
        }
        else
        {
            speed = CommonConfig.getMapJumpSpeed();
        }
        if (LuaConfigUtil.hasConfig(configStr, "timeList", i, "actSpeed"))
        {
            actSpeed = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "actSpeed");
        }
        else
        {
            actSpeed = CommonConfig.getMapJumpAcc();
        }
    }

    public override void doAction()
    {
        base.doAction();
        AnimalPlayer ap = getAnimalPlayer(targetId);
        if (ap == null) return;
        // An animal in action state 13 first leaves that state and is reparented under the Thing
        // container. Its local position, multiplied by 100, is passed to setPosPoint. Its rotation
        // is then reset and its shadow turned on before the jump.
        if (ap.ac.isDoingAction(13))
        {
            ap.ac.disableActionState(13);
            ap.root.transform.parent = ContainerUtil.getConainer("Thing").transform;
            Vector3 lp = ap.root.transform.localPosition;
            ap.setPosPoint(lp.x * 100, lp.y * 100, lp.z * 100, false);
            ap.root.transform.localRotation = Direction2D.ZERO;
            ap.setShadowState(true);
        }
        ap.jumpTo(pos, speed, actSpeed, -1, true, false, false, 0);
    }
}
