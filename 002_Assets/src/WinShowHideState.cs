/// <summary>
/// The actions of a WIN_SHOW_HIDE request.
/// </summary>
public class WinShowHideState
{
	public const int Show = WinParam.ACTION_OPEN;
	public const int Hide = WinParam.ACTION_CLOSE;
}
