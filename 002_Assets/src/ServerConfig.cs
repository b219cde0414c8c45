using UnityEngine;

/// <summary>
/// Login and server settings. center_server and cdn_server come from the settings file
/// Resources/loading/serverConfig ("key=value" lines), read when ServerConfig is first used; the
/// rest is filled in along the login (sdkConfig, the server list, the chosen server, the gateway).
/// </summary>
public class ServerConfig
{
	public static string center_server = "";
	public static string cdn_server = "";

	public static string userID = "";
	/// <summary>
	/// The chosen server's sign: the session sent to the gateway and the game server.
	/// </summary>
	public static string flag = "";
	/// <summary>
	/// The chosen server's flag (its name on the center), the server_flag of the game server.
	/// </summary>
	public static string sign = "";
	public static string time = "";
	public static string channel = "";
	public static string paltform = "";
	public static int market = 0;
	public static int serverId = 0;
	public static int sId = 0;
	public static string serverName = "";
	public static string serverURL = "";
	public static string single_server = "";
	public static int single_port = 0;
	/// <summary>
	/// An account switch ("type;payload") waiting for the start window; null when none.
	/// </summary>
	public static string switchingUserInfo = null;
	public static string IMEI = "";
	public static string Callback37 = "";
	public static string luaPath = "";
	public static bool isLuaPack = false;

	static ServerConfig()
	{
		TextAsset ta = Resources.Load<TextAsset>("loading/serverConfig");
		if (ta == null)
		{
			return;
		}
		string[] lines = ta.text.Split('\n');
		for (int i = 0; i < lines.Length; i++)
		{
			int pot = lines[i].IndexOf('=');
			if (pot <= 0)
			{
				continue;
			}
			string key = lines[i].Substring(0, pot).Trim();
			string value = lines[i].Substring(pot + 1).Trim();
			if (key == "center_server")
			{
				center_server = value;
			}
			else if (key == "cdn_server")
			{
				cdn_server = value;
			}
		}
	}
}
