/// <summary>
/// Names of the C# windows, as WindowDefine registers them.
/// </summary>
public class WinDefine
{
	public const string StartWindow = "StartWindow";
	public const string LoginWindow = "LoginWindow";
	public const string LoginBgWindow = "LoginBgWindow";
	public const string LoadingScreenWindow = "LoadingScreenWindow";
	public const string CreateRoleWindow = "CreateRoleWindow";
}
