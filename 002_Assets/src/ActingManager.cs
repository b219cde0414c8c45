/*
 * Runs a scripted act. startAct loads the Lua module, and decodeData then reads the act's config
 * table into a preload list and a timeline. Type-1 preload resources are then loaded, and once
 * every listed name has an entry in loadedDic, a frame timer fires each timeline step whose start
 * time has passed. Things and camera effects registered during the act are removed by endAct,
 * which also returns loaded resources, sends the end scene and position to the server and raises
 * FINISH_ACT. GlobalVar.isActing marks an act as running, and dispose clears it without that
 * cleanup.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;
public class ActingManager
{
	/// <summary>
	/// Id of the running act, where 0 means none; endAct sends the end-position message only when
	/// this is non-zero.
	/// </summary>
	private int _curAct = 0;
	private long _endTime = 0;
    private List<PreLoadData> preLoadList;
	/// <summary>
	/// Ids registered through addCreateThing while the act runs; endAct removes each of them and
	/// empties the list.
	/// </summary>
	private List<long> createThingList = new List<long>();
	private List<int> createCamEffectList = new List<int>();
	private List<TimeLineData> timeList = new List<TimeLineData>();
	/// <summary>
	/// Time.time captured in doStart; onActTimer measures elapsed time from this value.
	/// </summary>
	private float startTime = 0;
	/// <summary>
	/// Resources loaded for the act, keyed by request url. checkAllLoadedStart compares these keys
	/// with the preload resNames, and endAct returns every entry to LoadManager under the "acting"
	/// owner.
	/// </summary>
	private Dictionary<string,LoadParam> loadedDic;
	/// <summary>
	/// Scene id taken from endPos[1] of the act table; endPos below holds entries 2 to 4 as x, y
	/// and z.
	/// </summary>
	private int endScene = 0;

	private Vector3 endPos;

	private static ActingManager _instance;
	public static ActingManager getInstance()
	{
		if(_instance == null)
		{
			_instance = new ActingManager();
		}
		return _instance;
	}

	/// <summary>
	/// Resets the preload state and raises the acting flag before the Lua module loads; the rest
	/// continues asynchronously in onLuaModuleLoaded.
	/// </summary>
	public void startAct(int actId)
	{
		_curAct = actId;

		GlobalVar.isActing = true;
		preLoadList = new List<PreLoadData>();
		loadedDic = new Dictionary<string, LoadParam>();
		LuaManager.getInstance ().loadLuaModule("acting_lua",onLuaModuleLoaded);
	}
	/// <summary>
	/// decodeData must run before doProload, because doProload reads the preLoadList that
	/// decodeData fills.
	/// </summary>
	private void onLuaModuleLoaded(string name,string winName,object param)
	{
		decodeData ();
		doProload ();
	}
	public void addCreateThing(long rid)
	{
		createThingList.Add(rid);
	}
	public void addCreateCamEffect(int rid)
	{
		createCamEffectList.Add(rid);
	}
    private void decodeData()
    {
		// Config indices are 1-based Lua indices; for act 7, the scene comes from act_7.endPos[1]
		// and x, y, z from entries 2 to 4.
		string actName = "act_"+_curAct;
		endScene = LuaConfigUtil.getConfigInt(actName,"endPos",1);
		endPos = new Vector3 (LuaConfigUtil.getConfigInt(actName,"endPos",2),LuaConfigUtil.getConfigInt(actName,"endPos",3),LuaConfigUtil.getConfigInt(actName,"endPos",4));

		int shutLen = LuaConfigUtil.getConfigLen (actName,"preLoad");
		for(int i = 1; i<= shutLen; i++)
		{
			PreLoadData obj = new PreLoadData();
			obj.type = LuaConfigUtil.getConfigInt(actName,"preLoad",i,"type");
			// Type 1 entries are the only ones doProload loads, and their names go through
			// UrlManager.fixFileSuffix first.
			if(obj.type == 1)
			{
				obj.resName = UrlManager.fixFileSuffix(LuaConfigUtil.getConfigString(actName,"preLoad",i,"resName"));
			}else
			{
				obj.resName = LuaConfigUtil.getConfigString(actName,"preLoad",i,"resName");
			}
			preLoadList.Add(obj);
		}

		// The timeline rows: actType picks the step, startTime (ms from the act's start) when it runs.
		timeList.Clear();
		int timeLen = LuaConfigUtil.getConfigLen (actName,"timeList");
		for(int i = 1; i<= timeLen; i++)
		{
			TimeLineData tld = TimeLineData.create(LuaConfigUtil.getConfigInt(actName,"timeList",i,"actType"));
			tld.decodeConfig(actName,i);
			timeList.Add(tld);
		}
    }

	private void doProload()
	{
		// With no preload entries the act starts at once; otherwise the start waits for
		// onDownloaded to record the loads.
		if(preLoadList.Count == 0)
		{
			doStart();
		}else
		{
			for(int i = 0; i< preLoadList.Count; i++)
			{
				if(preLoadList[i].type == 1)
				{
					LoadManager.getInstance().Load(2,preLoadList[i].resName,onDownloaded);
				}
			}
		}
	}
	private void doStart()
	{
		RolePlayer rImg = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
		if(rImg != null)
		{
			// Reapplies the player's current state, with true as the second argument, before the
			// timeline begins.
			rImg.setState((rImg.data as UsData).curState,true);
		}

		Debug.Log("act "+_curAct+" starts");
		startTime = Time.time;
		// onActTimer stays registered under "acting" until dispose or endAct removes it.
		FrameTimerManager.getInstance().add("acting",0f,onActTimer);

		LuaFunction fun = LuaManager.getInstance().getFuntion("c_startAct");
		if(fun != null)
		{
			fun.Call<int>(_curAct);
			// The Lua function reference is disposed right after the call.
			fun.Dispose ();
		}		
	}

	/// <summary>
	/// Each frame runs, in their order, the steps whose start time has come.
	/// </summary>
	private void onActTimer(float deltaTime = 0f)
	{
		float passTime = Time.time - startTime;
		for(int i = 0; i < timeList.Count; i++)
		{
			TimeLineData tld = timeList[i];
			if(tld.startTime <= passTime)
			{
				// Removing the step and stepping i back keeps the loop from skipping the next
				// entry, so each step runs once. For example, with three steps where the first two
				// are due, both are removed and run this frame in list order, and the third waits
				// for a later frame.
				timeList.RemoveAt(i);
				i--;
				Debug.Log("act "+_curAct+" step "+tld.actType+" "+tld.GetType().Name+" at "+passTime.ToString("0.00")+"s");
				tld.doAction();
			}
		}
	}

	private void checkAllLoadedStart()
	{
		// The act starts only when every preLoadList resName has a key in loadedDic, so the last
		// recorded load triggers doStart.
		bool hasLoaded = true;
		for(int i= 0; i< preLoadList.Count; i++)
		{
			if(!loadedDic.ContainsKey(preLoadList[i].resName))
			{
				hasLoaded = false;
				break;
			}
		}
		if(hasLoaded)
		{
			doStart();
		}
	}

	private void onDownloaded(LoadRequest param,object paramObj)
	{
		// Loads that complete after the act has ended are ignored.
		if(!GlobalVar.isActing)return;
		LoadParam loadParam = LoadManager.getInstance().getResource(param,"acting");
		loadedDic[param.url]=loadParam;
		checkAllLoadedStart();
	}

	private void doLastAction()
	{
		// Sends connection 1 the end scene and the end position, truncated to integers.
		Proto.Proto10400111 netParam = new Proto.Proto10400111();
		netParam.scene_id = endScene;
		netParam.pixel_x = (int)endPos.x;
		netParam.pixel_y = (int)endPos.y;
		netParam.pixel_z = (int)endPos.z;
		netParam.client_type = 0;

		Connection conn =  ConnectionManager.getInstace().getConnection(1);
		conn.sendMsg<Proto.Proto10400111>(netParam);
	}

	/// <summary>
	/// Stops the timeline and clears the acting flag, but leaves created things, camera effects and
	/// loaded resources in place, unlike endAct.
	/// </summary>
	public void dispose()
	{
		FrameTimerManager.getInstance().removeCallback(onActTimer);
		timeList.Clear();
		GlobalVar.isActing = false;
		_curAct = 0;
	}

	public void endAct()
	{
		if(_curAct != 0 )
		{
			doLastAction();
		}
		FrameTimerManager.getInstance().removeCallback(onActTimer);
		timeList.Clear();
		foreach(KeyValuePair<string,LoadParam> tar in loadedDic)
		{
			LoadManager.getInstance().returnResource(tar.Value,"acting");
		}
		
		for(int i = 0; i<createCamEffectList.Count; i++)
		{
			ThingUtil.instance.removeCamEffect(createCamEffectList[i]);
		}
		createCamEffectList.Clear();
		
		for(int i = 0; i<createThingList.Count; i++)
		{
			ThingUtil.instance.removeThing(createThingList[i]);
		}
		createThingList.Clear();

		loadedDic.Clear ();
		
		GlobalVar.isActing = false;

		// _curAct is cleared only after FINISH_ACT is raised, so listeners receive the id of the
		// finished act.
		MsgUtil.callFunc("FINISH_ACT",_curAct);
		_curAct = 0;
	}

	private void disposeObject(TimeLineData tld)
	{
		// Removes the thing whose id is the step's targetId.
		ThingUtil.instance.removeThing(tld.targetId);
	}
}
