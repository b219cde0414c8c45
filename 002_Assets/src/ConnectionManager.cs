/*
 * Keeps one Connection per socket type in a list, creating each on demand, and handles disconnects
 * through global flags. errorAlert either starts a timed reconnect when GlobalVar.mapEnter is 1,
 * or tears down game state and shows a TipsWindow whose two buttons both call reLogin. While
 * GlobalVar.reconnect is 1, errors that are not forced are ignored. After 30 seconds of retrying,
 * errorAlert runs again and takes the teardown branch, because stopReconnect and onReconnecting
 * have reset reconnect and mapEnter to 0.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ConnectionManager
{
	private static ConnectionManager _instance;
	private string tempMsg;

	public static ConnectionManager getInstace()
	{
		if (_instance == null) {
			_instance = new ConnectionManager ();
		}
		return _instance;
	}

	private List<Connection> list=new List<Connection>();

	public ConnectionManager ()
	{
		MsgUtil.addEventListener("START_RECONNECT",new MsgUtil.funcDelegate(this.startReconnect));
	}

	private Connection getConnectionInList(int id=1){
		for(int i=0; i<list.Count; i++){
			if(list[i].socket_type == id){
				return list[i];
			}
		}
		return null;
	}

	/// <summary>
	/// When no connection exists for the socket type, one is created with an empty host and port 0
	/// and stored, so callers always get an object; the server is given later through connect, as
	/// onReconnecting does.
	/// </summary>
	public Connection getConnection(int id=1){
		Connection con = getConnectionInList(id);
		if(con == null){
			con = new Connection("",0,id);
			list.Add(con);				
		}
		return con;
	}

	public void closeConnenction(int id=1){
		Connection con = getConnectionInList(id);
		if(con != null){
			if(con != null)con.close();
			list.Remove(con);
		}
	}

	public void onBagTimer(){
		for(int i=0; i<list.Count; i++){
			if(list[i].isConnect()){
				list[i].onBagTimer();
			}
		}
	}

	/// <summary>
	/// mustShow skips both the reconnecting guard and the reconnect branch, which forces the
	/// teardown and the tip window.
	/// </summary>
	public void errorAlert(string msg = null,bool mustShow = false){
		if(GlobalVar.reconnect == 1 && !mustShow){  // 重连中,有错误忽略..
			return;
		}
		if(GlobalVar.mapEnter == 1 && !mustShow){  //进入地图. 断线重连
			tempMsg = msg;
			startReconnect();
		}else{
			GlobalVar.mapEnter = 0;   //错误发生 地图进入可再次计时.. 不能取地图场景是否加载完成..
			MsgUtil.callFunc("Socket_Dis");
			stopReconnect ();
			if(!WindowMananger.getInstance().isWindowShowing("TipsWindow")){
				TipsData tips=new TipsData();
				tips.des = msg;
				tips.type = 2;
				tips.subName = LanUtil.getValue(10008);
				tips.onSubClick = reLogin;
				tips.onCancelClick = reLogin;
				MsgUtil.callFunc("WIN_SHOW_HIDE",WinParam.getWinParam("TipsWindow",1,tips));
				

			}
			ContainerUtil.clearAll();
			PlayerData.getInstance().dispose();
			TweenUtil.dispose();	
			closeAllSocket();
		}
			
	}
	
	/// <summary>
	/// Resets flags, player data, tweens, sounds, windows, the game world and Lua state through the
	/// Lua clearLua function, then shows the login windows and frees memory.
	/// </summary>
	public void reLogin(System.Object obj){

		GlobalVar.mapEnter = 0;
		ContainerUtil.clearAll();

		PlayerData.getInstance().dispose();
		MsgUtil.callFunc("RESET_ISRETURNLOGIN");
		TweenUtil.dispose();
		AudioManager.removeAllSound(false);
		WindowMananger.getInstance().removeAllWindow();
		stopReconnect();
		if (GlobalVar.gameWorld != null) {
			GlobalVar.gameWorld.dispose();
		}
		LuaInterface.LuaFunction cleanLua = LuaManager.getInstance().getFuntion("clearLua");
		cleanLua.Call();
		cleanLua.Dispose();
		
		MsgUtil.callFunc("WIN_SHOW_HIDE",WinParam.getWinParam("LoginBgWindow",1));
		MsgUtil.callFunc("WIN_SHOW_HIDE",WinParam.getWinParam("StartWindow",1));
		AudioManager.play("denglubgm");
		CommonUtil.clearMemory();
	}
	
	private void startReconnect(System.Object obj = null){
		HookControl.getInstance().stop(false);
		HookControl.getInstance().resetControlTime(0f);
		MsgUtil.callFunc("PLAYER_STOP_WALK");
		ThingUtil.instance.removeAll(0);
		GlobalVar.reconnect = 1;
		closeAllSocket ();
		
		// Removing the callback first keeps a repeated start from leaving two timers running; the
		// first attempt is allowed 2 seconds after the start.
		FrameTimerManager.getInstance().removeCallback(onReconnecting);
		startConnectTime = Time.time;
		connectTime = 0;
		canConnectTime = Time.time + 2f;
		FrameTimerManager.getInstance().add("delayConnect",0.5f,onReconnecting,-1,null,10);
		TipsData tips=new TipsData();
		tips.des = LanUtil.getValue(107496);
		tips.type = 3;
		tips.subName = LanUtil.getValue(10008);
		MsgUtil.callFunc("WIN_SHOW_HIDE",WinParam.getWinParam("TipsWindow",1,tips));
		
	}
	
	public void stopReconnect(){
		WindowMananger.getInstance().hideWindow("TipsWindow");
		GlobalVar.reconnect = 0;
		FrameTimerManager.getInstance().removeCallback(onReconnecting);
	}
	
	private float startConnectTime = 0f;
	private float canConnectTime = 0f;
	private int connectTime = 0;
	
	/// <summary>
	/// Example: with a start at t=0, attempts happen on the first tick at or after t=2 and then at
	/// least 4 seconds apart (about 2, 6, 10, 14, 18, 22), stopping after six. Once t passes 30,
	/// retrying stops and errorAlert runs with the saved message.
	/// </summary>
	private void onReconnecting(float deltaTime = 0f){
		int remain_time = 30 - (int)(Time.time - startConnectTime);
		if(Time.time >= canConnectTime && connectTime < 6){
			connectTime ++;
			canConnectTime = Time.time + 4f;
			closeAllSocket();
			getConnection().connect(ServerConfig.single_server,ServerConfig.single_port);
		}
		if(Time.time > startConnectTime + 30f){  //总计30秒
			stopReconnect ();
			GlobalVar.mapEnter = 0;
			errorAlert(tempMsg);
		}
	}
	
	private float sttt = 0f;
	/// <summary>
	/// Defers loginOut: _doSdkLoginOut returns until 0.3 seconds of real time have passed since
	/// this call, then removes itself so loginOut runs once.
	/// </summary>
	public void sdkLoginOut(){
		sttt = Time.realtimeSinceStartup;
		FrameTimerManager.getInstance().add("sdkLoginOut",0.6f,_doSdkLoginOut,-1,null,10);
	}

	private void _doSdkLoginOut(float dt){
		if (Time.realtimeSinceStartup - sttt < 0.3f) {
			return;
		}
		FrameTimerManager.getInstance().removeCallback(_doSdkLoginOut);
		loginOut();
	}
	
	public void loginOut(){
		LoginData.clearAddress();
		closeAllSocket();
		reLogin(null);
	}
	
	/// <summary>
	/// Closes socket types 2, 3 and 4 before 1, removing each from the list, and clears the hooking
	/// and acting flags.
	/// </summary>
	private void closeAllSocket(){
		closeConnenction(2);
		closeConnenction(3);
		closeConnenction(4);
		closeConnenction(1);
		MsgUtil.callFunc("ADD_CHECK_CHAT_SOCKET",0);
		GlobalVar.hooking = false;
		GlobalVar.isActing = false;
	}
}
