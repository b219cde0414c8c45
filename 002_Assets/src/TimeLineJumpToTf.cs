/*
 * A timeline step that makes the target animal jump onto another scene object, found by tobjId,
 * using either its root transform or a named bone. decodeConfig reads the object id, bone name,
 * direction, vertical offset, end action, offset position and rotation from the Lua config entry.
 * A missing speed or actSpeed falls back to the CommonConfig jump defaults. doAction sets the jump
 * offset first and then calls jumpTo with the chosen transform and endAct.
 */
using UnityEngine;

public class TimeLineJumpToTf : TimeLineData
{
    private int speed;
    private int actSpeed;
    private Vector3 pos;
    private Vector3 rot;
    private int dir;
    private int offsetY;
    private int endAct;
    private int tobjId;
    private string bone;
    public override void decodeConfig(string configStr, int i)
    {
        base.decodeConfig(configStr, i);
        tobjId = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "tobjId");
        endAct = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "endAct");
        bone = LuaConfigUtil.getConfigString(configStr, "timeList", i, "bone");
        dir = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "dir");
        offsetY = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "offsetY");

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

        pos = new Vector3();
        pos.x = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "pos", 1);
        pos.y = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "pos", 2);
        pos.z = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "pos", 3);
        rot = new Vector3();
        // Rotation is read as whole numbers and treated as Euler angles in degrees. doAction turns
        // them into a Quaternion with Quaternion.Euler.
        rot.x = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "rot", 1);
        rot.y = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "rot", 2);
        rot.z = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "rot", 3);
    }

    public override void doAction()
    {
        base.doAction();
        AnimalPlayer ap = getAnimalPlayer(targetId);
        if (ap == null) return;
        ThingPlayer tp = ThingUtil.instance.getThingById(tobjId);
        // The literal name root selects the object's root transform itself. Any other name is
        // looked up below that root with findBoneTransform.
        if (bone == "root")
        {
            // In both branches the offset is set before jumpTo is called.
            ap.setJumpOffset(dir, pos, Quaternion.Euler(rot));
            ap.jumpTo(tp.root.transform, offsetY, speed, actSpeed, -1, true, false, false, endAct);
        }
        else
        {
            Transform bt = ContainerUtil.findBoneTransform(tp.root.transform, bone);
            ap.setJumpOffset(dir, pos, Quaternion.Euler(rot));
            ap.jumpTo(bt, offsetY, speed, actSpeed, -1, true, false, false, endAct);
        }
    }
}
