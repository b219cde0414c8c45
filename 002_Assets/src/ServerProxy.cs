/*
 * Drives the gateway stage of login and the move into the game world. SERVER_PROXY_CONNECT opens
 * the battle gateway connection, a successful connect sends a validation request, and the reply
 * gives the address to which the login connection is reopened, while a five-second heartbeat runs
 * on it. The role login answer and NetProxy's userInfoComplete each set one of two flags, and
 * enterNext enters the game only once both are set, in either order. Role creation and random-name
 * requests go out on the role connection, and ban answers are shown in a tips window.
 */
using UnityEngine;
using Proto;
using System.Net;
using System.Net.Sockets;

public class ServerProxy : BaseProxy 
{
	private string backName;
	/// <summary>
	/// Set by a 50600103 answer with error code 0; cleared by enterNext after entering the game or
	/// by RESET_ISRETURNLOGIN.
	/// </summary>
	private bool _isReturnLogin1 = false;
	/// <summary>
	/// Set by userInfoComplete; cleared together with _isReturnLogin1.
	/// </summary>
	private bool _isReturnLogin2 = false;
	
	public ServerProxy()
	{
		this.conType = ConnectionType.BATTLE_GATEWAY_CONNECTION;
	}

	public override string name{get{return "ServerProxy";}}
	
	public override void init()
	{
		MsgUtil.addEventListener(MsgUtil.CONNECT_SUCCESS, valiConnected);
		MsgUtil.addEventListener("50700101",gatewayValReturn);
		
		MsgUtil.addEventListener("50600101", onRoleBack);
		MsgUtil.addEventListener("50600102", onCreateRoleBack);
		MsgUtil.addEventListener("50600103", onLogin);

		MsgUtil.addEventListener("50600105", onRandom);
		MsgUtil.addEventListener("userInfoComplete", onUserInfoComplete);
		MsgUtil.addEventListener(MsgUtil.SERVER_PROXY_CONNECT, onConnect);
		MsgUtil.addEventListener("LOGIN_BACK_SEVER_SELECTED",paltformLoginBack);
		MsgUtil.addEventListener("RELOGIN", onRelogin);
		MsgUtil.addEventListener("RESET_ISRETURNLOGIN", onResetReturnLogin);
	}

	
	/// <summary>
	/// Removes every handler that init adds.
	/// </summary>
	public override void dispose()
	{
		MsgUtil.removeEventListener(MsgUtil.CONNECT_SUCCESS, valiConnected);
		MsgUtil.removeEventListener("50700101", gatewayValReturn);
		
		MsgUtil.removeEventListener("50600101", onRoleBack);
		MsgUtil.removeEventListener("50600102", onCreateRoleBack);
		MsgUtil.removeEventListener("50600103", onLogin);
		MsgUtil.removeEventListener("50600105", onRandom);
		MsgUtil.removeEventListener("userInfoComplete", onUserInfoComplete);
		MsgUtil.removeEventListener(MsgUtil.SERVER_PROXY_CONNECT, onConnect);
		MsgUtil.removeEventListener("LOGIN_BACK_SEVER_SELECTED",paltformLoginBack);
		MsgUtil.removeEventListener("RESET_ISRETURNLOGIN", onResetReturnLogin);
		MsgUtil.removeEventListener("RELOGIN", onRelogin);
	}

	/// <summary>
	/// Clearing both flags keeps a flag left from an earlier attempt from combining with the other
	/// flag of a later one.
	/// </summary>
	private void onResetReturnLogin(object o)
	{
		_isReturnLogin1 = false;
		_isReturnLogin2 = false;
	}

	private void onRelogin(object o)
	{
		ConnectionManager.getInstace().loginOut();
	}

	/// <summary>
	/// An open gateway connection is closed first, so connect always starts from a closed
	/// connection.
	/// </summary>
	private void onConnect(object o)
	{
		if(this.con.isConnect()) ConnectionManager.getInstace().closeConnenction(ConnectionType.BATTLE_GATEWAY_CONNECTION);
		this.con.connect(LoginData.gatewayIP, LoginData.gatewayPort);
	}
	
	private void valiConnected(object bc)
	{
		// CONNECT_SUCCESS also fires for the role connection, which NetProxy handles; this handler
		// only answers the gateway connection.
		if((int)bc != ConnectionType.BATTLE_GATEWAY_CONNECTION) return;
		Proto10700101 pt = new Proto10700101();
		pt.account = ServerConfig.userID;
		pt.session = ServerConfig.flag;
		pt.tick = ServerConfig.time;
	
		this.con.sendMsg<Proto10700101>(pt);
	}

	///gateway
	private void gatewayValReturn(object bc)//response request after server valiConnected
	{
		// The heartbeat is added before the error check, so it is registered even when validation
		// returns an error; onHeart itself only sends while the login connection is up.
		FrameTimerManager.getInstance().add("onHeart", 5, onHeart);
		if((bc as ByteCode).getErrorCode() == 0)
		{
			if(this.con.isConnect()) ConnectionManager.getInstace().closeConnenction(ConnectionType.BATTLE_GATEWAY_CONNECTION);
			
			Proto50700101 pt = ProtobufNet.unSerialize((bc as ByteCode).getBody(), typeof(Proto50700101)) as Proto50700101;
			string domain = pt.domain;
			// Same DNS fallback as for scene addresses: the first resolved address, or gate_ip
			// when the domain is empty, fails to resolve or resolves to nothing.
			if(domain != "")
			{
				IPAddress[] address_list;
				try {
					address_list = System.Net.Dns.GetHostAddresses (domain);
				} catch (SocketException) {
					address_list = null;
				}
				if (address_list == null || address_list.Length == 0) {
					ServerConfig.single_server = pt.gate_ip;
				} else {
					ServerConfig.single_server	= address_list [0].ToString ();
				}
			}
			else
			{
				ServerConfig.single_server = pt.gate_ip;
			}

			ServerConfig.single_port = pt.gate_port;
			
			// Closing before connecting makes the login connection use the new address even if it
			// was already open.
			ConnectionManager.getInstace().closeConnenction(ConnectionType.LOGIN_CONNECTION);
			Connection conn = ConnectionManager.getInstace().getConnection(ConnectionType.LOGIN_CONNECTION);
			conn.connect(ServerConfig.single_server,ServerConfig.single_port);
		}
		
	}
	
	/// <summary>
	/// Called every 5 seconds by the "onHeart" timer; sends the 10999999 command only when the
	/// login connection exists and is connected.
	/// </summary>
	private void onHeart(float deltaTime = 0)
	{

		Connection tmpCon = ConnectionManager.getInstace().getConnection(ConnectionType.LOGIN_CONNECTION);
		if (tmpCon != null && tmpCon.isConnect())
		{
			BaseCmd pt = new BaseCmd(10999999);
			tmpCon.sendMsg<BaseCmd>(pt);
		}
	}

	private void onRoleBack(object bc)
	{
		Proto50600101 pt = ProtobufNet.unSerialize((bc as ByteCode).getBody(), typeof(Proto50600101)) as Proto50600101;
		// 角色被封停 为0 正常
		if (pt.ban_type != 0)
		{
			string tipStr = null;
			string backStr = null;
			// Ban types 4 and 5 share one pair of texts; an unknown type leaves both strings null
			// in the message.
			switch (pt.ban_type)
			{
			case 1:
				tipStr = LanUtil.getValue(10020);
				backStr = LanUtil.getValue(10023);
				break;
			case 2:
				tipStr = LanUtil.getValue(10021);
				backStr = LanUtil.getValue(10023);
				break;
			case 3:
				tipStr = LanUtil.getValue(10022);
				backStr = LanUtil.getValue(10023);
				break;
			case 4:
			case 5:
				tipStr = LanUtil.getValue(10021);
				backStr = LanUtil.getValue(10024);
				break;
			case 7:
				tipStr = LanUtil.getValue(10025);
				backStr = LanUtil.getValue(10023);
				break;
			default:
				break;
			}
			
			TipsData vo = new TipsData ();
			// (left_ban_sec + 59) / 60 rounds seconds up to whole minutes: 61 gives 2, 60 gives 1,
			// 0 gives 0. backStr fills two slots of the template.
			vo.des = string.Format(LanUtil.getValue(10014), tipStr, backStr, backStr, (pt.left_ban_sec + 59) / 60);
			vo.subName =  LanUtil.getValue(10008);
			MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("TipsWindow",1, vo));
		}
	}
	
	private void onRandom(object bc)
	{
		Proto50600105 pt = ProtobufNet.unSerialize((bc as ByteCode).getBody(), typeof(Proto50600105)) as Proto50600105;
	}

	private void onCreateRoleBack(object bc)
	{
		// A newly created role is logged in at once, which leads to onLogin and then enterNext.
		if((bc as ByteCode).getErrorCode() == 0)
		{
			login();
			SDKInterface.IsCreateRole = true;
		}
	}
	
	/// <summary>
	/// Called from both onLogin and onUserInfoComplete. The create-role scene and the camera are
	/// reset on every call, but the game is entered only when both flags are set. When
	/// LuaManager.isBind is false, setWaitBind is called and the flags stay set.
	/// </summary>
	private void enterNext()
	{
		GlobalVar.serverRoleData = null;
		GlobalVar.bShowAnnouncement = false;

		CreateRoleModel.DestoryCreateRoleModel();
		CreateRoleSceneController.DestoryCreateRoleScene();

		resetCamera();

		if(!_isReturnLogin1) return;
		if(!_isReturnLogin2) return;

		if(!LuaManager.getInstance().isBind) {
			LuaManager.getInstance().setWaitBind();
		} else {
			SDKInterface.ServerLogin();
			MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("LoadingScreenWindow",2));
			MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("ActivityIndicatorWindow",2));
			MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("CreateRoleWindow",2));
			MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("ServerListWindow",2));
			MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("ServerSelectWindow",2));
			MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("LoginBgWindow",2));

			// GameWorld is created once and reused on later logins.
			if(GlobalVar.gameWorld == null) {
				GlobalVar.gameWorld = new GameWorld();
				GlobalVar.gameWorld.init();
			}

			ConfigManager.getInstance().loadOtherConfig();
			_isReturnLogin1 = false;
			_isReturnLogin2 = false;
		}
	}
	
	/// <summary>
	/// Resets Camera.main, the camera tagged MainCamera, and the camRoot container to zero position
	/// and rotation, with clip planes 0.3 to 60 and a 40 degree field of view.
	/// </summary>
	private void resetCamera()
	{
		Camera cam		= Camera.main;
		cam.gameObject.transform.localPosition 		= Vector3.zero;
		cam.gameObject.transform.localEulerAngles 	= Vector3.zero;
		cam.nearClipPlane			= 0.3f;
		cam.farClipPlane			= 60f;
		cam.fieldOfView				= 40f;
		//set camRoot
		GameObject camRoot = ContainerUtil.getConainer("camRoot");
		camRoot.transform.localPosition		= Vector3.zero;
		camRoot.transform.localEulerAngles	= Vector3.zero;
	}

	public void sendRoleName(string rolename, int gender)
	{
		Proto10600102 pt = new Proto10600102();
		pt.name		= rolename;
		pt.sex		= gender;
		// Career is fixed at 1 here, unlike the direct-entry path in NetProxy, which uses the
		// server's career.
		pt.career		= 1;
		pt.account	= ServerConfig.userID;
		pt.session	= ServerConfig.flag;
		pt.agent	= ServerConfig.channel;
		pt.platform	= ServerConfig.paltform;
		pt.market	= ServerConfig.market;
		ConnectionManager.getInstace().getConnection(MsgUtil.s_role_connection).sendMsg<Proto10600102>(pt);

	}
	
	public void getRandomName(int sex)
	{
		Proto10600105 pt = new Proto10600105();
		pt.sex = sex;
		ConnectionManager.getInstace().getConnection(MsgUtil.s_role_connection).sendMsg<Proto10600105>(pt);
	}
	
	/// <summary>
	/// Sends the 10600103 command on the role connection; a zero error code in the 50600103 answer
	/// then sets the first login flag.
	/// </summary>
	public void login()
	{
		BaseCmd cmd2 = new BaseCmd(10600103);
		ConnectionManager.getInstace().getConnection(MsgUtil.s_role_connection).sendMsg<BaseCmd>(cmd2);
	}
	
	private void onLogin(object bc)
	{
		if((bc as ByteCode).getErrorCode() == 0)
		{
			_isReturnLogin1 = true;
			enterNext();
		}
	}
	
	private void onUserInfoComplete(object e)//after data init
	{
		_isReturnLogin2 = true;

		enterNext();
	}
	
	/// <summary>
	/// Opens the server select window with mode 1.
	/// </summary>
	public void paltformLoginBack(object o)
	{
		MsgUtil.callFunc(MsgUtil.WIN_SHOW_HIDE, WinParam.getWinParam("ServerSelectWindow", 1));
	}
	
	//断开所有链接
	public void breakValidationCon() 
	{
		ConnectionManager.getInstace().closeConnenction(ConnectionType.BATTLE_GATEWAY_CONNECTION);
		ConnectionManager.getInstace().closeConnenction(ConnectionType.LOGIN_CONNECTION);
		FrameTimerManager.getInstance().removeCallback(onHeart);
	}
}
