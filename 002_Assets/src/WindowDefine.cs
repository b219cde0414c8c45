/// <summary>
/// Registers the windows written in C#; a window name not registered here opens as a Lua window.
/// </summary>
public class WindowDefine
{
	public static void initWindows()
	{
		WindowMananger wm = WindowMananger.getInstance();
		wm.addWindow("StartWindow", typeof(StartWindow));
		wm.addWindow("LoginWindow", typeof(LoginWindow));
		wm.addWindow("ServerSelectWindow", typeof(ServerSelectWindow));
		wm.addWindow("ServerListWindow", typeof(ServerListWindow));
		wm.addWindow("SelectRoleWindow", typeof(SelectRoleWindow));
		wm.addWindow("CreateRoleWindow", typeof(CreateRoleWindow));
		wm.addWindow("LoginBgWindow", typeof(LoginBgWindow));
		wm.addWindow("LoadingScreenWindow", typeof(LoadingScreenWindow));
		wm.addWindow("TipsWindow", typeof(TipsWindow));
		wm.addWindow("OperateAlertWindow", typeof(OperateAlertWindow));
		wm.addWindow("BulletinBoardWindow", typeof(BulletinBoardWindow));
		wm.addWindow("LaBaWindow", typeof(LaBaWindow));
		wm.addWindow("FightChangeWindow", typeof(FightChangeWindow));
	}
}
