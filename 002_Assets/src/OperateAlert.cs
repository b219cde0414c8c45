/// <summary>
/// Static helpers that pack a message into a MsgStruct and ask OperateAlertWindow to show it
/// through WIN_SHOW_HIDE, always at font size 22. LEFT_BUTTOM_POS gets gradient text with the given
/// top and bottom colours, outline style 3 in effectColor, spacing 30 and a left pivot. Any other
/// position gets plain centred text with spacing 45, and the colour arguments are ignored. The
/// shorter overloads default to BOTTOM_POS, the get_tip background and fixed colour strings.
/// </summary>
public class OperateAlert
{
    public const int LEFT_BUTTOM_POS = 1;
    public const int BOTTOM_POS = 2;
    public static void show(string msg, string bg, int pos,string topColor, string bottomColor, string effectColor)
    {
        MsgStruct data = new MsgStruct();
        data.showpos = pos;
        data.msg = msg;
        data.bgStyle = bg;
        if (pos == LEFT_BUTTOM_POS)
        {
            data.fontSize = 22;
            data.applyGradient = 1;
            data.topColor = topColor;
            data.bottomColor = bottomColor;
            data.effectStyle = 3;
            data.effectColor = effectColor;
            data.space = 30;
            data.pivot = UIWidget.Pivot.Left;
        }
        else
        {
            data.fontSize = 22;
            data.effectStyle = 0;
            data.applyGradient = 0;
            data.space = 45;
            data.pivot = UIWidget.Pivot.Center;
        }
        MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("OperateAlertWindow", 1, data));
    }
    public static void show(string msg, string bg, int pos)
    {
        show(msg, bg, pos, "4288348053", "4279163169", "4279180818");
    }
    public static void show(string msg, string bg)
    {
        show(msg, bg, BOTTOM_POS);
    }
    public static void show(string msg)
    {
        show(msg, "get_tip", BOTTOM_POS);
    }
    public static void showReward(string msg,string bg="get_tip",int pos = BOTTOM_POS)
    {
        show(msg, bg, pos);
    }
}
