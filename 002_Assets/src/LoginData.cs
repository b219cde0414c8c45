/*
 * Holds the gateway endpoint used for login and a shared static list of per-scene server
 * addresses. SceneAddressVo copies one address from a server proto, and LoginData keeps these
 * entries until clearAddress empties the list.
 */
using System.Collections.Generic;
using UnityEngine;

public class LoginData
{
	public static string gatewayIP = "192.168.8.163";

	public static int gatewayPort = 10511;

	private static List<SceneAddressVo> addressList = new List<SceneAddressVo>();

	public static void addAddress(SceneAddressVo vo)
	{
		LoginData.addressList.Add(vo);
	}

	/// <summary>
	/// Scans the list in insertion order and returns the first entry with a matching scene_id. If
	/// scene ids repeat, the earliest added entry wins. Returns null when nothing matches.
	/// </summary>
	public static SceneAddressVo getAddress(int sceneId)
	{
		for (int i = 0; i < LoginData.addressList.Count; i++)
		{
			if (LoginData.addressList[i].scene_id == sceneId)
			{
				return LoginData.addressList[i];
			}
		}
		return null;
	}

	public static void clearAddress()
	{
		LoginData.addressList.Clear();
	}
}
public class SceneAddressVo
{
	public string address;

	public string domain;

	public int port;

	public int scene_id;

	public void fromServer(Proto.ProtoSceneAddress vo)
	{
		this.address = vo.address;
		this.domain = vo.domain;
		this.port = vo.port;
		this.scene_id = vo.scene_id;
	}

	public void showInfo()
	{
		Debug.Log("fromServer: address:" + this.address + "  domain:" + this.domain + "  port:" + this.port + "  scene_id:" + this.scene_id);
	}
}
