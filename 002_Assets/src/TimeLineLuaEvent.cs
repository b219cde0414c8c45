/// <summary>
/// A timeline step that reads an event name from its config entry and, when run, calls it through
/// MsgUtil.callFunc with no extra arguments.
/// </summary>
public class TimeLineLuaEvent : TimeLineData
{
    private string eventName;
    public override void decodeConfig(string configStr, int i)
    {
        base.decodeConfig(configStr, i);
        eventName = LuaConfigUtil.getConfigString(configStr, "timeList", i, "eventName");
    }
    public override void doAction()
    {
        base.doAction();
        MsgUtil.callFunc(eventName);
    }
}
