/*
 * Runs the game session from client start to scene loads. init prepares quality, camera, the map
 * click layer and audio, and listens for messages. CONFIG_LOADED replays a stored server message
 * to Lua handlers, starts chat and a sorting timer, and loads the first scene. Each scene change
 * polls Scene3DControl until the map loads, then places the role, camera and facing. Taps on the
 * map select, collect, talk to or move toward things.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;
using LuaInterface;

/**
 * 游戏世界控制类 
 * 
 * **/
public class GameWorld
{
	public Camera main_camera = null;
	public GameObject main_cameraRoot = null;

	private float lastClickTime = -1f;
	private bool checkDis = false;
	private float clickMapTime = -1f;
	
	public void init()
	{
		// The camera is set up before the click layer and listeners. CameraControl.init registers
		// its own message handlers.
		DeviceQuality.AppQuality();
		initCamera();
		initClickLayer();
		AudioManager.init();
		MsgUtil.addEventListener("CONFIG_LOADED",onConfigLoaded);
		MsgUtil.addEventListener("SCENE_CHANGE",onSceneChange);
		MsgUtil.addEventListener("CHECK_DIS",onCheckDistance);
		MsgUtil.addEventListener("SHOW_LOG_CHANGE",onShowLogChange);
		
		DelayManager.getInstance().start();
	}
	
	/// <summary>
	/// Clearing the follow target disables CameraControl before things and the scene are destroyed.
	/// The two polling timers are then removed by callback.
	/// </summary>
	public void dispose()
	{
		CameraControl.Instance.SetFollowTarget(null);
		ThingUtil.instance.removeAll(0);
		ActingManager.getInstance().dispose();
		Scene3DControl.getInstance().DestoryCurrScene();
		FrameTimerManager.getInstance().removeCallback(onCheckSceneLoading);
		FrameTimerManager.getInstance().removeCallback(onCheckThingDistance);
		DelayManager.getInstance().dispose();
	}

	private void onShowLogChange(System.Object o)
	{
		GlobalVar.mustShowLog = !GlobalVar.mustShowLog;
	}

	private void onCheckDistance(System.Object o)
	{
		// The payload is parsed as a bool. While it is true, onClick sends ground points to the
		// distance manager instead of moving.
		checkDis = bool.Parse(o.ToString());
		CalDistanceMananger.getInstance().startDis(checkDis);
	}
	
	private void onEnterGame()
	{
		//这里主要是用于lua服务器模块注册的lua timer
		LuaManager.getInstance().addLuaTimer();
	    // A message with id 80400101 that arrived before entry is handed to each Lua handler
	    // registered for that id, then dropped.
	    if(PlayerData.getInstance().msg80400101!=null)
	    {
	        List<LuaMsgStruct> lusList=LuaUtil.getLusMsgOperate(80400101);
		    if(lusList!=null)
		    {
			    MsgPacket msp=new MsgPacket();
			    msp.id=80400101;
			    msp.data=PlayerData.getInstance().msg80400101.getBody();
			    msp.errno=0;
				bool disCs=false;
			    for(int i=0;i<lusList.Count;i++)
			    {
					disCs = lusList[i].disCs ? true:disCs;
					// Handlers without a cached function have it looked up by name and disposed
					// after each call.
					if(lusList[i].luaFun==null)
					{
						LuaFunction fun=lusList[i].ltable.GetLuaFunction(lusList[i].funName);
						fun.Call(lusList[i].ltable,msp);
						fun.Dispose();
					}else{
				        lusList[i].luaFun.Call(lusList[i].ltable,msp);
					}
			    }
				
			}
			// The stored message is cleared even when no Lua handler is registered.
			PlayerData.getInstance().msg80400101=null;
		}
		
		MsgUtil.callFunc("FIRST_ENTER_GAME");
		MsgUtil.callFunc("CONNECT_CHAT_SERVER");
		MsgUtil.callFunc("ADD_CHECK_CHAT_SOCKET", 1);
		UpdateResourceBackground.getInstance().initDefaultState();
		PreLoadManager.getInstance().preLoadSkilllByCareer(PlayerData.getInstance().data.career);
		FrameTimerManager.getInstance().add("checkDis",0.3f,onCheckThingDistance,-1,null,10);

	}
	
	private void onConfigLoaded(System.Object obj)
	{
		onEnterGame();
		startLoadScene();
	}
	
	private void startLoadScene()
	{
		onSceneChange(null);
	}
	
	private void onSceneChange(System.Object o)
	{
		// onSceneChange runs both for the first load and for each later change.
		ThingUtil.instance.removeAll(1);
		PlayerData.getInstance().collectId=0;
		PlayerData.getInstance().data.clearWall();
		RolePlayer role = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
		if(role!=null)
        {
			// The role is held in action state 11 during loading. onSceneLoaded releases it with
			// disableActionState(11).
			role.ac.setActionState(11,false,false,false,false,false,false,false,20.0f);
        }
		Scene3DControl.getInstance().Open3DScene(PlayerData.getInstance().data.scene_id,onSceneLoaded);
		// Loading is polled every 0.1 seconds until onSceneLoaded or an error removes this
		// callback.
		FrameTimerManager.getInstance().add("CHECK_SCENE",0.1f,onCheckSceneLoading,-1,null,10);
    }
	
	private void onCheckThingDistance(float v)
	{
		PlayerData.getInstance().thingSortData.sortThing();
	}
	
	private void onCheckSceneLoading(float v)
	{
		// -1 shows an error and stops polling. 0 opens the scene again. Any other code keeps
		// waiting.
		int code = Scene3DControl.getInstance().isMapLoading();
		if(code==-1)
		{
		    ConnectionManager.getInstace().errorAlert(LanUtil.getValue(105024),false);
		    FrameTimerManager.getInstance().removeCallback(onCheckSceneLoading);
		}else if(code==0)
		{
		    Scene3DControl.getInstance().Open3DScene(PlayerData.getInstance().data.scene_id,onSceneLoaded);
        }
	}
	
	private void onSceneLoaded(int errorId)
	{
		FrameTimerManager.getInstance().removeCallback(onCheckSceneLoading);
		Camera.main.clearFlags = CameraClearFlags.Skybox;
		CameraControl.Instance.updateToDefault(true);
		GlobalVar.isMapLoading = false;
		PlayerData.getInstance().changeSceneTime = Time.realtimeSinceStartup;
		MsgUtil.callFunc("WIN_SHOW_HIDE",WinParam.getWinParam("LoadingScreenWindow",2));
		// If connection 1 is down, the loading screen is still hidden, but the role is not created
		// or placed.
		if(ConnectionManager.getInstace().getConnection(1).isConnect()==false)
		{
            return;
		}
		
		RolePlayer mRole = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
		RoleData roleData = PlayerData.getInstance().data;
		if(mRole ==null)
		{
			// A role missing after the load is rebuilt from the stored player data and registered.
			mRole = new RolePlayer();
			mRole.data = roleData;
			ThingUtil.instance.add(mRole);
		}
		mRole.ac.disableActionState(11);
		mRole.setPosPoint(roleData.px,roleData.py,roleData.pz,true);
		CameraControl.Instance.SetFollowTarget(mRole.root.transform);
		MapConfigData mapData = MapConfigData.getConfigData(PlayerData.getInstance().data.scene_id);
		Vector3 toward = mapData.toward;
		// (-1,-1,-1) in the map config means the map sets no facing, so the role keeps its
		// direction.
		if(toward.x!=-1 || toward.y!=-1 || toward.z!=-1)
		{
			mRole.direction  = MathUtil.getDirectionByXY(mRole.currentPoint.x,mRole.currentPoint.z,toward.x,toward.z);
		}
		MsgUtil.callFunc("SCENE_LOADED");
		ThingUtil.instance.initSceneConfigObject();
		MsgUtil.callFunc("INIT_SCENE_CONFIG_OBJECT");
		// A WaitArriveAction queued before the load is run now that the role stands in the new
		// scene.
		if(mRole.actionVo!=null && mRole.actionVo is WaitArriveAction)
		{
			mRole.actionVo.exce(mRole);
		}
		
	}
	
	private void initCamera()
	{
		main_camera = Camera.main;
		main_cameraRoot = ContainerUtil.getConainer("camRoot");
		CameraControl.Instance.init();
		SetCamerDefaultData();
	}
	
	void SetCamerDefaultData()
	{
		Camera.main.nearClipPlane=0.3f;
		Camera.main.farClipPlane=60;
		Camera.main.fieldOfView=40;
		Camera.main.cullingMask = 1559;
	}
	
	private void initClickLayer()
	{
		GameObject go = GameObject.Find("mapClick");
		// The trigger box is 1500 by 1000 with no depth. It is stored globally so CameraViewHandle
		// can tell map touches from other hits.
		BoxCollider mapClickCollider = go.AddComponent<BoxCollider>();
		mapClickCollider.isTrigger = true;
		mapClickCollider.center = new Vector3(0f,0f,0f);
		mapClickCollider.size = new Vector3(1500f,1000f,0f);
		GlobalVar.mapClickCollider=mapClickCollider;
		UIEventListener listener = UIEventListener.Get(go);
		listener.onClick = onClick;
		
	}
	
	private void onClick(GameObject go)
	{
		if(GlobalVar.isActing)
		{
			return;
		}
		// In distance-measure mode the click only records a ground point. It never moves the role.
		if(checkDis)
		{
			Vector3 v = new Vector3();
			bool result = MapUtil.GetGroundByScreenPoint(Input.mousePosition, ref v, 10000.0f);
			if(result==false)
			{
				return;
			}
			CalDistanceMananger.getInstance().setPos(v);
			return;
		}
		
		// Clicks within 0.2 seconds of game time of the last handled click are ignored.
		if(Time.time-lastClickTime<0.2f)
		{
			return;
		}
		
		lastClickTime = Time.time;
		RolePlayer role = ThingUtil.instance.getThingById(PlayerData.getInstance().data.roleId) as RolePlayer;
		if(role==null)
			return;
		
		float time = role.getMoveingLength();

		if(time>0)
		{
			// While the role is moving, a click is swallowed with a notice once per interval, and
			// other clicks go through. For example, with a 3-second interval: t=10 shows the
			// notice, t=11 proceeds, and t=14 shows it again.
			if(Time.realtimeSinceStartup-clickMapTime>CommonConfig.getClickInterval())
			{
				clickMapTime=Time.realtimeSinceStartup;
	            OperateAlert.show(LanUtil.getValue(110652));
			    return;
			}
		}
		
		ThingPlayer mp = ThingUtil.instance.onMouseDown(Input.mousePosition);
		if(mp!=null && mp!=role)
		{

            // A selectable non-collect monster or a user becomes the Lua hook target. The role
            // does not walk there.
            if((mp.data.kind==AnKind.MONSTER && (!(mp.data as MonsterData).isCollect && (mp.data as MonsterData).noSelect==0)) || mp.data.kind==AnKind.USER)
            {
                LuaFunction fun;
				fun = LuaManager.getInstance().getFuntion("c_hookCurMonsterTarget");
		        fun.Call(mp.data.roleId.ToString(),true);
			    fun.Dispose();
            }else if(mp.data.kind==AnKind.MONSTER && (mp.data as MonsterData).isCollect && (mp.data as MonsterData).noSelect==0)
            {
				// Clicking the collect target already being gathered does nothing.
				if(mp.data.roleId.Equals(PlayerData.getInstance().collectId))
				{
					return;
				}

                LuaFunction fun;
				fun = LuaManager.getInstance().getFuntion("c_hookCurMonsterTarget");
		        fun.Call(mp.data.roleId.ToString(),true);
			    fun.Dispose();
				
                CollectArriveAction act = new CollectArriveAction(mp.data.roleId);
				HookControl.getInstance().resetControlTime(4);
                role.moveTo(mp,act);
            }else if(mp.data.kind==AnKind.NPC)
            {
                TalkArriveAction act = new TalkArriveAction(mp.data.roleId);
				HookControl.getInstance().resetControlTime(4);
                role.moveTo(mp,act);
            }
		}else
		{
			HookControl.getInstance().resetControlTime(4);
			Vector3 v = new Vector3();
			bool result = MapUtil.GetGroundByScreenPoint(Input.mousePosition, ref v, 10000.0f);
			if(result==false)
			{
				return;
			}
			// The ground point is scaled by 100 before it is passed to moveTo and to the click
			// marker.
			v*=100;
			Vector3 vc3 = role.moveTo(v);
			// The marker appears only when moveTo returns a non-zero point.
			if(vc3.x!=0 || vc3.y!=0 || vc3.z!=0)
			{
				this.showMouseClickEffect(v.x,v.y,v.z);
			}
		}

	}

	private void showMouseClickEffect(float px,float py,float pz)
	{
		RolePlayer role = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
		// No marker is shown while the role is in action state 11.
		if(role!=null && role.ac.isDoingAction(11))
		{
			return;
		}
		// The marker is looked up by the id it is created with.
		ThingPlayer mouseMp = ThingUtil.instance.getThingById(40000L);
		if(mouseMp==null)
		{
			var mouseData = new MouseClickData();
			mouseData.kind = AnKind.MOUSE_EFFECT;
			mouseData.roleId = 40000;
			mouseMp = ThingUtil.instance.addMouseEffect(mouseData);
		}
		mouseMp.setPosPoint(px,py,pz,true);
	}
}
