/*
 * A timeline step that walks the target animal along a path that Scene3DControl finds from the
 * animal's current point to a configured position.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLineMoveTo : TimeLineData
{
    public int speed;
    public Vector3 pos;
    public override void decodeConfig(string configStr, int i)
    {
        base.decodeConfig(configStr, i);
        pos = new Vector3();
        pos.x = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "pos", 1);
        pos.y = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "pos", 2);
        pos.z = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "pos", 3);
        speed = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "speed");
    }

    public override void doAction()
    {
        base.doAction();
        AnimalPlayer ap = getAnimalPlayer(targetId);
        if (ap == null) return;
        List<Vector3> pth = Scene3DControl.getInstance().findPath(ap.currentPoint, pos);
        // Only non-player animals take the configured speed. A player keeps its own spd, so speed
        // is ignored for it.
        if (ap.data.kind != AnKind.PLAYER)
        {
            ap.data.spd = speed;
        }
        ap.walking(pth);
    }
}
