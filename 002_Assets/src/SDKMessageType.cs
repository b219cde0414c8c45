/// <summary>
/// SDK message kinds, numbered 0 to 6, running from notification to change of user.
/// </summary>
public enum SDKMessageType
{
	ON_NOTIFICATION = 0,
	ON_CHANGE_NET_STATE = 1,
	ON_LOGIN = 2,
	ON_GET_PHONE_INFO = 3,
	ON_LOGOUT = 4,
	/**继续游戏，再试一次*/
	ON_CLICK_RETRY = 5,
	/**
	 * 切换账号
	 */
	ON_CHANGE_USER = 6,
}
