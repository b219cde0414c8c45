/*
 * Runs the role login handshake through MsgUtil events that init registers and dispose removes.
 * When the role connection connects it sends the account and session, and the answer either enters
 * the game directly, opens role creation, or sorts the roles and opens role selection.
 * START_LOGIN_GAME and the direct path both lead to onMainConnected, which sends the login request
 * with the chosen role id. Scene addresses then arrive in onAddress and player data in
 * onRoleEnterScene, which raises userInfoComplete for ServerProxy. Server-side disconnects become
 * alerts chosen by drop and ban reason, and random-name requests and replies are relayed.
 */
using Proto;
using UnityEngine;
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;

public class NetProxy : BaseProxy
{
	public override string name{get{return "NetProxy";}}

	public override void init()
	{
		MsgUtil.addEventListener(MsgUtil.CONNECT_SUCCESS, onGetRoleInfo);
		MsgUtil.addEventListener(MsgUtil.START_LOGIN_GAME, onMainConnected);
		MsgUtil.addEventListener("50600101",onAddress);
		MsgUtil.addEventListener("80400101", onRoleEnterScene);
		MsgUtil.addEventListener("50999999", onConnectClose);
		MsgUtil.addEventListener("50600103", onLoginBack);
		MsgUtil.addEventListener("50600105", onRandom);
		MsgUtil.addEventListener("50600107", onRoleInfoUpdate);
		MsgUtil.addEventListener("GET_RANDOM_NAME", getRandomName);
		MsgUtil.addEventListener("CONFIG_LOADED", onConfigLoaded);
	}

	public override void dispose()
	{
		MsgUtil.removeEventListener(MsgUtil.CONNECT_SUCCESS, onGetRoleInfo);
		MsgUtil.removeEventListener(MsgUtil.START_LOGIN_GAME, onMainConnected);
		MsgUtil.removeEventListener("50600101", onAddress);
		MsgUtil.removeEventListener("80400101", onRoleEnterScene);
		MsgUtil.removeEventListener("50999999", onConnectClose);
		MsgUtil.removeEventListener("50600103", onLoginBack);
		MsgUtil.removeEventListener("50600105", onRandom);
		MsgUtil.removeEventListener("50600107", onRoleInfoUpdate);
		MsgUtil.removeEventListener("GET_RANDOM_NAME", getRandomName);
		MsgUtil.removeEventListener("CONFIG_LOADED", onConfigLoaded);
	}

	private void onConfigLoaded(object o){
	}

	private void onGetRoleInfo(object obj)
	{
		// CONNECT_SUCCESS carries the connection id as a boxed int and is also handled by
		// ServerProxy for the gateway, so only the role connection continues here.
		if((int)obj != MsgUtil.s_role_connection) return;
		Proto10600107 pt = new Proto10600107();
		pt.account = ServerConfig.userID;
		pt.session = ServerConfig.flag;
		this.con.sendMsg<Proto10600107>(pt);
		// Kept so that onAddress sends the 10600103 command once the addresses arrive when this
		// connect came from a reconnect.
		GlobalVar.fromReConnect = GlobalVar.reconnect == 1;
		ConnectionManager.getInstace().stopReconnect();
	}

	private void onRoleInfoUpdate(object bc)
	{
		int errorCode = (bc as ByteCode).getErrorCode();
		if(errorCode == 0)
		{
			// server_type 1 skips the window flow and creates or logs in a role automatically.
			Proto50600107 pt = ProtobufNet.unSerialize((bc as ByteCode).getBody(), typeof(Proto50600107)) as Proto50600107;
			AudioManager.stopLogin ("denglubgm");
			GlobalVar.serverDefaultCareer = pt.career;

			if(pt.server_type == 1)
			{
				doEnterGameDirect(pt);
			}
			else
			{
				if (pt.role_data == null || pt.role_data.Count <= 0)
				{
					// The boxed 0 is not null, so onMainConnected still sends its login request,
					// with role_id 0.
					onMainConnected (0);
					GlobalVar.serverRoleData = null;
					MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("CreateRoleWindow",1));
					MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("ServerSelectWindow",2));
					MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("ActivityIndicatorWindow",2));
					MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("LoginBgWindow",2));
					MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("SelectRoleWindow",2));
					MsgUtil.callFunc("needToCreateRole",null);

				}
				else
				{
					// With fewer than three roles the same role_id 0 request is sent before the
					// select window opens; with three or more it is not sent.
					if (pt.role_data != null && pt.role_data.Count < 3)
					{
						onMainConnected (0);
					}
					// Sorted before being stored, so GlobalVar.serverRoleData and the select
					// window see the same order.
					sortRoleList (pt.role_data);
					GlobalVar.serverRoleData = pt.role_data;
					MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("ServerSelectWindow",2));
					MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("ActivityIndicatorWindow",2));
					MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("LoginBgWindow",2));
					MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("CreateRoleWindow",2));
					MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("SelectRoleWindow",1, pt.role_data));
					MsgUtil.callFunc("needToSelectRole", null);
				}
			}

		}
		else
		{
			MsgUtil.callFunc("connectError",(bc as ByteCode).getErrorCode());
		}
	}


    /// <summary>
    /// Hides the login windows, then either creates a role from the server-suggested name and
    /// career or logs in the first role in the received, unsorted list.
    /// </summary>
    private void doEnterGameDirect(Proto50600107 msg)
    {
        MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("ServerSelectWindow",2));
        MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("ActivityIndicatorWindow",2));
        MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("LoginBgWindow",2));
        MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("CreateRoleWindow",2));

		if (msg.role_data == null || msg.role_data.Count <= 0)
		{
			onMainConnected(0);
			// Sex follows career: career 2 gives 2, and any other career, e.g. 3, gives 1.
			int sex		= (msg.career == 2) ? 2 : 1;
			Proto10600102 pt = new Proto10600102();
			pt.name		= msg.rand_name;
			pt.sex		= sex;
			pt.career		= msg.career;
			pt.account		= ServerConfig.userID;
			pt.session		= ServerConfig.flag;
			pt.agent		= ServerConfig.channel;
			pt.platform		= ServerConfig.paltform;
			pt.market		= ServerConfig.market;
			ConnectionManager.getInstace().getConnection(MsgUtil.s_role_connection).sendMsg<Proto10600102>(pt);
		}
		else
		{
			// Goes through the START_LOGIN_GAME event, which init routes to onMainConnected.
			MsgUtil.callFunc(MsgUtil.START_LOGIN_GAME, msg.role_data[0].role_id);
		}

	}

	/// <summary>
	/// Sorts in place by exchange: slot i is compared with every later slot and swapped when out of
	/// order, so after the inner loop slot i holds the role that belongs first. The order is level
	/// descending, then career ascending, then first name character by ordinal value. Example:
	/// levels 30 and 50 end as 50, 30, and two level-50 roles of careers 2 and 1 end with career 1
	/// first. Names must be non-empty, since Substring(0, 1) throws on an empty string.
	/// </summary>
	private void sortRoleList(List<ProtoRoleData> role_data)
	{
		int count = role_data.Count;
		ProtoRoleData temp;
		string f;
		string s;
		for(int i = 0; i < count; i++)
		{
			for(int j = i+1; j < count; j++)
			{
				if(role_data[i].level < role_data[j].level)
				{
					temp = role_data[i];
					role_data[i] = role_data[j];
					role_data[j] = temp;
				}
				else if(role_data[i].level == role_data[j].level)
				{
					if(role_data[i].career > role_data[j].career)
					{
						temp = role_data[i];
						role_data[i] = role_data[j];
						role_data[j] = temp;
					}
					else if(role_data[i].career == role_data[j].career)
					{
						// Only the first character is compared, so "Ab" and "Az" count as equal
						// and are not swapped against each other.
						f = role_data[i].name.Substring(0, 1);
						s = role_data[j].name.Substring(0, 1);
						if(string.CompareOrdinal(f, s) > 0)
						{
							temp = role_data[i];
							role_data[i] = role_data[j];
							role_data[j] = temp;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// obj is a role id given as any object whose ToString parses as a long; null sends nothing.
	/// The request also carries account, session, device and server details from ServerConfig,
	/// SDKInfo and PlayerData.
	/// </summary>
	private void onMainConnected(object obj)
	{
		if(obj == null) return;
		Proto10600101 pt = new Proto10600101();
		pt.account = ServerConfig.userID;
		pt.session = ServerConfig.flag;
		pt.tick = ServerConfig.time;
		pt.platform = ServerConfig.paltform;
		pt.agent = ServerConfig.channel;
		pt.net_type = SDKInfo.NetState;
		pt.sys_version = SDKInfo.SystemVersion;
		pt.sys_model = SDKInfo.PhoneModel;
		pt.mac = SDKInfo.MACAddress;
		pt.c_sid = ServerConfig.sId;
		pt.server_flag = ServerConfig.sign;
		pt.market = ServerConfig.market;
		pt.role_id = long.Parse(obj.ToString());
		pt.pid = PlayerData.getInstance().pid;
		pt.gid = PlayerData.getInstance().gid;
		this.con.sendMsg<Proto10600101>(pt);

	}

	/// <summary>
	/// Stores each scene's address and port in LoginData, then sends the 10600103 command if this
	/// login came from a reconnect. A nonzero error code is passed to connectError instead.
	/// </summary>
	private void onAddress(object bc)//server connection response request after server valiConnected
	{
		int errorCode = (bc as ByteCode).getErrorCode();
		if(errorCode == 0)
		{
			Proto50600101 pt = ProtobufNet.unSerialize((bc as ByteCode).getBody(), typeof(Proto50600101)) as Proto50600101;
			long role_id = pt.role_id;
			int l = pt.scene_addrs.Count;
			for(int i = 0; i < l; i++)
			{
				SceneAddressVo vo = new SceneAddressVo();
				string domain = pt.scene_addrs[i].domain;
				// A non-empty domain is resolved by DNS and its first address is used; a
				// SocketException or an empty result falls back to the plain address from the
				// message.
				if(domain != "")
				{
					IPAddress[] address_list;
					try {
						address_list = System.Net.Dns.GetHostAddresses (domain);
					} catch (SocketException) {
						address_list = null;
					}
					if (address_list == null || address_list.Length == 0) {
						vo.address = pt.scene_addrs [i].address;
					} else {
						vo.address 	= address_list [0].ToString ();
					}
				}
				else
				{
					vo.address = pt.scene_addrs[i].address;
				}
				vo.scene_id	= pt.scene_addrs[i].scene_id;
				vo.port		= pt.scene_addrs[i].port;
				LoginData.addAddress(vo);
			}
			if(GlobalVar.fromReConnect) 
			{
				BaseCmd login = new BaseCmd(10600103);
				this.con.sendMsg<BaseCmd>(login);
			}
			// role_id 0 leaves the login windows as they are; any other id closes them.
			if(pt.role_id == 0) return;
			MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("ServerSelectWindow",2));
			MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("ActivityIndicatorWindow",2));
			MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("LoginBgWindow",2));
			MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("CreateRoleWindow",2));
			MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("SelectRoleWindow",2));
		}
		else
		{
			MsgUtil.callFunc("connectError",(bc as ByteCode).getErrorCode());
		}
	}

	private void onLoginBack(object bc)
	{
	}

	private void onLogin(object bc)
	{
		MsgUtil.callFunc("gatewayAdderssSuccess", null);
	}

	/// <summary>
	/// Copies the scene-entry data into PlayerData, keeps the raw message and the server tick, then
	/// raises userInfoComplete, which ServerProxy needs as one of its two login flags.
	/// </summary>
	private void onRoleEnterScene(object bc)
	{
		Proto80400101 pt = ProtobufNet.unSerialize((bc as ByteCode).getBody(), typeof(Proto80400101)) as Proto80400101;
		RoleData data = PlayerData.getInstance().data;
		data.readFromServer(pt);
		PlayerData.getInstance().msg80400101 = (bc as ByteCode);

		GlobalVar.cur_tick = pt.cur_tick;

		MsgUtil.callFunc("userInfoComplete", null);
		RoleUtil.GetRoleCTime(pt.role_id);
	}
	
	private void onConnectClose(object bc)
	{
		int errCode = (bc as ByteCode).getErrorCode();
		Proto50999999 pt = ProtobufNet.unSerialize((bc as ByteCode).getBody(), typeof(Proto50999999)) as Proto50999999;
		// Only codes below -9900 show the tips window and alert with the code and drop reason;
		// -9901 shows them, -9900 does not.
		if (errCode < -9900)
		{
			string message = String.Format("服务端主动断开socket {0},drop_reason:{1}",errCode,pt.drop_reason);
			
			TipsData vo = new TipsData();
			vo.des = message;
			vo.type = 2;
			vo.subName = LanUtil.getValue(10008);
			MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("TipsWindow",1, vo));
			OperateAlert.show(message);
		}
		// Drop reasons 1, 2 and 3 each raise a ConnectionManager error alert with a language
		// entry; other reasons add nothing beyond the check above.
		if (pt.drop_reason == 1)
		{
			ConnectionManager.getInstace().errorAlert(LanUtil.getValue(10026), true);
		}
		else if (pt.drop_reason == 2)
		{
			ConnectionManager.getInstace().errorAlert(LanUtil.getValue(10003), true);
			
		}
		else if (pt.drop_reason == 3)
		{
			string tipStr = null;
			
			// Ban types 1, 2, 3 and 7 each format a reason text into the 10027 template; any other
			// type leaves tipStr null, which falls back to entry 10003 below.
			switch (pt.ban_type)
			{
			case 1:
				tipStr = LanUtil.formateStr(LanUtil.getValue(10027),LanUtil.getValue(10020));
				break;
			case 2:
				tipStr = LanUtil.formateStr(LanUtil.getValue(10027),LanUtil.getValue(10021));
				break;
			case 3:
				tipStr = LanUtil.formateStr(LanUtil.getValue(10027),LanUtil.getValue(10022));
				break;
			case 7:
				tipStr = LanUtil.formateStr(LanUtil.getValue(10027),LanUtil.getValue(10025));
				break;
			default:
				break;
			}
			
			if (tipStr == null)
			{
				tipStr = LanUtil.getValue(10003);
			}
			
			ConnectionManager.getInstace().errorAlert(tipStr, true);
		}
		
	}
	
	private void getRandomName(object o)
	{
		Proto10600105 pt = new Proto10600105();
		// o must be a boxed int; any other type makes this cast throw.
		pt.sex = (int)o;
		this.con.sendMsg<Proto10600105>(pt);
	}
	
	private void onRandom(object bc)
	{
		Proto50600105 pt = ProtobufNet.unSerialize((bc as ByteCode).getBody(), typeof(Proto50600105)) as Proto50600105;
		// Hands the received name to whatever listens for BACK_RANDOM_NAME.
		MsgUtil.callFunc("BACK_RANDOM_NAME",pt.name);
	}

	private void beforeReLogin()
	{
		ConnectionManager.getInstace().closeConnenction(MsgUtil.s_role_connection);
	}
}
