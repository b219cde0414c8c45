/// <summary>
/// A timeline step that reads a window name, an action code and an object id from config. When run,
/// it sends them, packed by WinParam.getWinParam, through the WIN_SHOW_HIDE message.
/// </summary>
public class TimeLineOpenWin : TimeLineData
{
    private string winName;
    private int action;
    private int tobjId;
    public override void decodeConfig(string configStr, int i)
    {
        base.decodeConfig(configStr, i);
        winName = LuaConfigUtil.getConfigString(configStr, "timeList", i, "winName");
        action = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "action");
        tobjId = LuaConfigUtil.getConfigInt(configStr, "timeList", i, "tobjId");
    }
    public override void doAction()
    {
        base.doAction();
        MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam(winName, action, tobjId));
    }
}
