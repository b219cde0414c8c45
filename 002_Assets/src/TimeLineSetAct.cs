/// <summary>
/// A timeline step that reads an action code and name, a duration, and an end action code and name
/// from the Lua config entry at index i. When run, it passes all five to the target animal's
/// setAction. A missing animal makes the step a no-op.
/// </summary>
public class TimeLineSetAct : TimeLineData
{
    public int action;
    public int actTime;
    public int endAct;
    public string endActionName;
    public string actionName;
    public override void decodeConfig(string configStr, int i)
    {
        base.decodeConfig(configStr, i);
        action = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "action");
        actTime = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "actTime");
        actionName = LuaConfigUtil.getConfigString(configStr, "timeList", i, "actionName");
        endAct = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "endAct");
        endActionName = LuaConfigUtil.getConfigString(configStr, "timeList", i, "endActionName");
    }
    public override void doAction()
    {
        base.doAction();
        AnimalPlayer ap = getAnimalPlayer(targetId);
        if (ap == null) return;
        ap.setAction(action, actionName, actTime, endAct, endActionName);
    }
}
