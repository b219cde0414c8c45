/*
 * Process-wide static state: the player's role id, UI and movement flags, a send/receive
 * round-trip timer, a server clock advanced by local real time, and platform switches.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Proto;

public class GlobalVar 
{
	public const int MAP_WIN_WIDTH = 1136;
	public const int MAP_WIN_HEIGHT = 640;
	public static long roleId = 0;
	public static int reconnect;
	public static float scaleRatio = 1f;
	
	public static bool hooking = false;
	public static bool walking = false;
	
	public static GameWorld gameWorld;

	
	private static float socket_time = -1;
	private static float socket_send_time = -1;
	public static float sendHeartTime = -1;		//发送心跳包的时间
	
	/// <summary>
	/// setSendTime marks a pending send; setReciveTime turns it into elapsed seconds and resets the
	/// mark to -1, so a receive with no pending send changes nothing. A send at 10.00 and a receive
	/// at 10.12 give 0.12, and getSocketTime returns 0.5 until the first measurement.
	/// </summary>
	public static void setSendTime()
	{
		socket_send_time = Time.realtimeSinceStartup;
	}
	
	public static void setReciveTime()
	{
		if(socket_send_time == -1) {
			return;
		}
		socket_time = Time.realtimeSinceStartup - socket_send_time;
		socket_send_time = -1;
	}
	
	public static float getSocketTime()
	{
		if(socket_time == -1) {
			return 0.5f;
		}
		return socket_time;
	}
	
	public static int mapEnter = 0;
	public static bool no_tips = false;

	public static bool fromReConnect = false;
	public static bool isActing = false;
	
	public static bool showHookPanel
	{
		get{ return hooking || walking; }
	}
	
	public static bool mustShowLog = false;
	
	public static List<Proto.ProtoRoleData> serverRoleData = null;
	
	public static int serverDefaultCareer = 1;
	
	public static bool bShowAnnouncement = false;
	
	public static BoxCollider mapClickCollider = null;
	
	public static bool isMapLoading = false;
	public static int screenOffset = 0;
	public static bool isFullWindow = false;
	
	public static float loginTime = 0;
	public static bool isMovingCam = false;
	
	
	private static long _cutTick;	//服务器当前时间戳
	private static float _setTime;	//设置_servertick的时间（本地）
	private static DateTime time1970 = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
	/// <summary>
	/// Setting stores the server seconds together with the local time; reading adds the whole
	/// seconds elapsed since then, truncated by the int cast. Set to 1000 at 50.0 and read at 52.7,
	/// it gives 1002.
	/// </summary>
	public static long cur_tick {
		get{
			int i = (int)(Time.realtimeSinceStartup - _setTime);
			return _cutTick + i;
		}
		set{
			_cutTick = value;
			_setTime = Time.realtimeSinceStartup;
		}
	}
	
	public static DateTime serverTime
	{
		get{
			// Multiplying by 10,000,000 turns seconds into 100-nanosecond DateTime ticks, which
			// are added to 1970-01-01 converted to local time.
			long cur = cur_tick;
			cur *= 10000000;
			DateTime time = time1970.AddTicks(cur);
			return time;
		}
	}
	
	public static string serverTimeStr
	{
		get{
			return serverTime.ToString("T");
		}
	}
	
	public static bool unpack
	{
		get{
			if(Application.platform == RuntimePlatform.WindowsPlayer || 
				Application.platform == RuntimePlatform.WindowsEditor ||
				Application.platform == RuntimePlatform.OSXEditor)
			{
				return true;
			}
			return false;
		}
	}
	
	public static int luaDecodeType
	{
		get{
			// The pack check must come first, since the Windows editor also matches the next
			// branch; all other platforms get 1.
			if(Application.platform == RuntimePlatform.WindowsEditor && ServerConfig.isLuaPack == true) {
				return 0;
			}
			else if(Application.platform == RuntimePlatform.WindowsPlayer || 
				Application.platform == RuntimePlatform.WindowsEditor)
			{
				return 2;
			}
			else return 1;
		}
	}

    public static int menuState = 0;
	public static float frameStartTime = 0;
    public static bool showBackBtn = true;
    

}
