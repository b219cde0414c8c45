/// <summary>
/// Play without servers: the start window then enters the game world at once instead of opening
/// the login. Off unless set.
/// </summary>
public class NoServerUtil
{
	public static bool noServer = false;

	/// <summary>
	/// Does what ServerProxy.enterNext does once login is done: hides the login background, makes
	/// the game world, and loads the second config list.
	/// </summary>
	public static void enterGame()
	{
		MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("LoginBgWindow", 2));
		if (GlobalVar.gameWorld == null)
		{
			GlobalVar.gameWorld = new GameWorld();
			GlobalVar.gameWorld.init();
		}
		ConfigManager.getInstance().loadOtherConfig();
	}
}
