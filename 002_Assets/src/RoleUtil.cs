using UnityEngine;

public class RoleUtil
{
	/// <summary>
	/// The time (Unix seconds) this client first entered the game with the role, kept in
	/// PlayerPrefs; it becomes SDKInterface.CreateRoleTime, the creation time the SDK reports.
	/// </summary>
	public static string GetRoleCTime(long roleId)
	{
		string key = "roleCTime_" + roleId;
		if (!PlayerPrefs.HasKey(key))
		{
			PlayerPrefs.SetString(key, TimeTransform.GetUnix());
		}
		SDKInterface.CreateRoleTime = PlayerPrefs.GetString(key);
		return SDKInterface.CreateRoleTime;
	}
}
