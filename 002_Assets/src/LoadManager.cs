/*
 * Queues, throttles and caches downloads: Load either answers from asset_map, joins an existing
 * LoadRequest for the same URL, or queues a new one sorted by priority. OnFrame, registered with
 * FrameTimerManager, polls active requests, puts finished ones into asset_map before firing
 * callbacks, counts failures per URL, and starts waiting requests while their loader group has a
 * free slot and its cool-down has passed. Resources are handed out with getResource under a charge
 * name and given back with returnResource; onCheckDispose destroys those that are unreferenced and
 * past their keep time.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System;
public class LoadManager
{
	/// <summary>
	/// Loader groups that carry the concurrency limits and cool-downs; getLoadType maps file types
	/// onto them.
	/// </summary>
	private const int LOADER_TYPE_N = 0;
	private const int LOADER_TYPE_T = 1;
	private const int LOADER_TYPE_U = 2;
	private const int LOADER_TYPE_M = 3;
	private const int LOADER_TYPE_B = 4;

	private static LoadManager _instance;
	public static LoadManager getInstance ()
	{
		if (_instance == null) {
			_instance = new LoadManager ();
		}
		return _instance;
	}

	private Dictionary<string, LoadParam> asset_map;
	private Dictionary<string, int> error_map;
	private List<LoadRequest> waitForLoading;
	private List<LoadRequest> loading;
	/// <summary>
	/// Time of the last onCheckDispose pass; OnFrame runs another once more than a second has
	/// passed.
	/// </summary>
	private float chectTime;
	
	private float lastUnloadTime = 0;//上次进行卸载的时间
	/// <summary>
	/// Earliest realtimeSinceStartup at which each group may start its next download; -1 and -2 are
	/// below any clock value, so they allow an immediate start.
	/// </summary>
	private Dictionary<int, float> loadMark = new Dictionary<int, float> ();
	//下载限制数量
	private Dictionary<int, int> loadingLimit = new Dictionary<int, int> ();

	public LoadManager ()
	{
		asset_map = new Dictionary<string, LoadParam> ();
		error_map = new Dictionary<string, int> ();
		waitForLoading = new List<LoadRequest> ();
		loading = new List<LoadRequest> ();

		loadMark [LOADER_TYPE_N] = -1;
		loadMark [LOADER_TYPE_T] = -1;
		loadMark [LOADER_TYPE_U] = -1;
		loadMark [LOADER_TYPE_M] = -1;
		loadMark [LOADER_TYPE_B] = -1;
		
		// At most 4, 2, 1, 1 and 3 downloads run at once in groups N, T, U, M and B.
		loadingLimit [LOADER_TYPE_N] = 4;
		loadingLimit [LOADER_TYPE_T] = 2;
		loadingLimit [LOADER_TYPE_U] = 1;
		loadingLimit [LOADER_TYPE_M] = 1;
		loadingLimit [LOADER_TYPE_B] = 3;

		// Registers OnFrame under the key "OnFrame_load"; all polling, starting and disposal run
		// from it.
		FrameTimerManager.getInstance ().add ("OnFrame_load", 0.01f, OnFrame);
	}

	//获取类型
	private int getLoadType (int t)
	{
		// File types not listed in this switch, such as shaders, materials and map backgrounds,
		// fall to group N through default.
		switch (t) {
		case FileFormat.RES_TYPE_LANGUAGE:
		case FileFormat.RES_TYPE_UILANGUAGE:
		case FileFormat.RES_TYPE_CONFIGASYNC:
		case FileFormat.RES_TYPE_AUDIOS:
		case FileFormat.RES_MPT:
		case FileFormat.RES_TEXLIST:
		case FileFormat.RES_TYPE_CONFIG:
		case FileFormat.RES_TYPE_MOVIES:
			return LOADER_TYPE_N;
		case FileFormat.RES_TYPE_IMAGE:
		case FileFormat.RES_TYPE_MODULE:
		case FileFormat.RES_TYPE_FONT:
			return LOADER_TYPE_T;
		case FileFormat.RES_TYPE_UNITY3D:
			return LOADER_TYPE_U;
		case FileFormat.RES_MAP:
			return LOADER_TYPE_M;
		case FileFormat.RES_TYPE_BINRAY:
			return LOADER_TYPE_B;
		default:
			return LOADER_TYPE_N;
		}
	}

	/// <summary>
	/// True only when a pending or active request for the URL already carries this exact completion
	/// delegate.
	/// </summary>
	public bool isLoading (string url, DownCompleteDelegate completeFun)
	{
		LoadRequest request = getRequest (url);
		if (request == null) {
			return false;
		}
		return request.hasCompleteFun (completeFun);
	}

	public void Load (
		int fileType, 
		string url, 
		DownCompleteDelegate completeFun, 
		System.Object customParam = null, 
		int priority = 50, 
		ErrorDelegate errorFun = null, 
		ProcessDelegate proFun = null, 
		float keepTime = 60.0f,
		bool isReal = false
	)
	{
		if (string.IsNullOrEmpty (url)) {
			return;
		}
		// A URL that has failed three times is ignored silently, with no error callback.
		if (error_map.ContainsKey (url) && error_map [url] >= 3) {
			return;
		}
		// A cached resource that passes checkRes is reported at once through a fresh, unstarted
		// LoadRequest; callers fetch the resource by URL with getResource, and errorFun and
		// keepTime go unused.
		if (asset_map.ContainsKey (url)) {
			LoadParam lp = asset_map [url];
			if (lp.checkRes ()) {
				if (completeFun != null) {
					LoadRequest lr = new LoadRequest (url, fileType, priority, isReal);
					completeFun (lr, customParam);
				}
				return;
			}
		}
		LoadRequest request = getRequest (url);
		if (request != null) {
			// A request queued as binary is retyped to the more specific type so that genLoadParam
			// builds the matching decoder; a typed request is never turned back into binary.
			if (request.fileType == FileFormat.RES_TYPE_BINRAY && fileType != FileFormat.RES_TYPE_BINRAY) {
				//不可为通用
				request.fileType = fileType;
			}
		}
		if (request == null) {
			request = new LoadRequest (url, fileType, priority, isReal);
			waitForLoading.Add (request);
			// Re-sorted on each insert so that startLoad walks requests from the highest priority
			// down.
			waitForLoading = sort (waitForLoading);
		}
		
		// The keepTime of a shared request is overwritten by the latest caller.
		request.keepTime = keepTime;
		request.AddRequester (completeFun, customParam, errorFun, proFun);
		startLoad ();
	}

	public void removeLoad (string url, DownCompleteDelegate completeFun)
	{
		LoadRequest request = getRequest (url);
		if (request == null) {
			return;
		}
		// Only a request that is still waiting is dropped once its last requester leaves; one
		// already in loading keeps running.
		if (request.DelRequester (completeFun)) {
			if (request != null) {
				for (int i = 0; i < waitForLoading.Count; i++) {
					if (waitForLoading [i] == request) {
						waitForLoading.RemoveAt (i);
						return;
					}
				}
			}
		}
	}

	/// <summary>
	/// Orders by priority, highest first, e.g. [50, 300, 2] becomes [300, 50, 2]; it sorts in place
	/// and returns the same list.
	/// </summary>
	private List<LoadRequest> sort (List<LoadRequest> list)
	{
		//冒泡排序
		int length = list.Count;
		if (length < 2) {
			return list;
		}
		for (var i = 0; i < length; i++) {
			for (var j = i + 1; j < length; j++) {
				int ne = list [i].priority;
				int nn = list [j].priority;
				if (ne < nn) {
					LoadRequest temp = list [i];
					list [i] = list [j];
					list [j] = temp;
				}
			}
		}
		return list;
	}

	//获取请求中的url
	private LoadRequest getRequest (string url)
	{
		// Waiting requests are searched before active ones; Load joins any match, so each URL has
		// at most one request.
		int i = 0;
		for (i = 0; i < waitForLoading.Count; i++) {
			if (waitForLoading [i].url == url) {
				return waitForLoading [i];
			}
		}
		for (i = 0; i < loading.Count; i++) {
			if (loading [i].url == url)
				return loading [i];
		}
		return null;
	}

	//开始下载
	private void startLoad ()
	{
		// Walks the queue in priority order and starts every request whose group has a free slot
		// and no active cool-down; a blocked request does not hold back later ones of other
		// groups. i-- keeps the index on the element that slid into the removed slot.
		for (int i = 0; i < waitForLoading.Count; i++) {
			LoadRequest re = waitForLoading [i];
			
			int type = getLoadType (re.fileType);
			int justCanLoad = loadingLimit [type] - getLoadingNum (type);
			if (justCanLoad > 0) {
				if (Time.realtimeSinceStartup >= loadMark [type]) {
					waitForLoading.RemoveAt (i);
					loading.Add (re);
					re.startLoad ();
					// -2 lets the next request of the same group start right away, limited only by
					// the slot count.
					loadMark [type] = -2;
					i--;
				}
				
			}
			
		}
		
	}
	
	private int getLoadingNum (int loadType)
	{
		int now = 0;
		for (int i = 0; i < loading.Count; i++) {
			int type = getLoadType (loading [i].fileType);
			if (type == loadType) {
				now++;
			} 
		}
		return now;
	}
	
	public void OnFrame (float deltaTime = 0)
	{
		for (int i = 0; i < loading.Count; i++) {
			// State 2 means failure, 1 means completion, and anything else means still loading.
			int state = loading [i].Check ();
			LoadRequest lr = loading [i];
			int type = getLoadType (lr.fileType);

			if (state == 2) {
				//请求报错
				if (!error_map.ContainsKey (lr.url)) {
					error_map [lr.url] = 0;
				}
				error_map [lr.url] = error_map [lr.url] + 1;
				setNextLoadTime (type);
				// Removed before the error callbacks so that a handler calling Load again gets a
				// fresh request instead of joining this failed one.
				loading.RemoveAt (i);
				lr.ErrorCallBack ();
				i--;

			} else if (state == 1) {
				//请求完成
				setNextLoadTime (type);
				loading.RemoveAt (i);
				// The resource goes into asset_map before the completion callbacks run, so they
				// can fetch it by URL.
				doWhenLoaded (lr);
				lr.CompleteCallBack ();
				i--;
			} else {
				//进行中
				lr.ProcessCallBack ();
			}
		}
		startLoad ();
		
		// Runs a disposal pass when the last one was more than a second ago.
		if (Time.realtimeSinceStartup - chectTime > 1) {
			onCheckDispose ();
			MsgUtil.checkDispose();
		}
		checkUnload ();
	}

	public void clearResource ()
	{
		Resources.UnloadUnusedAssets ();
	}

	//设置下一次限制的加载时刻
	private void setNextLoadTime (int lt)
	{
		// After a finish or a failure, groups T, U and B wait 0.05 s before starting again; the
		// other groups may start at once.
		if (lt == LOADER_TYPE_T) {
			loadMark [lt] = Time.realtimeSinceStartup + 0.05f;//间隔时间
		} else if (lt == LOADER_TYPE_U) {
			loadMark [lt] = Time.realtimeSinceStartup + 0.05f;
		} else if (lt == LOADER_TYPE_B) {
			loadMark [lt] = Time.realtimeSinceStartup + 0.05f;
		} else {
			loadMark [lt] = 0;
		}
	}

	//加载完事放入资源列表中
	private void doWhenLoaded (LoadRequest re)
	{
		string url = re.url;
		LoadParam lp = re.getResource ();
		// A newer download for the same URL replaces the cached one, destroying the old LoadParam
		// even if it is still referenced.
		if (asset_map.ContainsKey (url)) {
			LoadParam olp = asset_map [url];
			olp.Destroy ();
			asset_map.Remove (url);
		}
		asset_map [url] = lp;
	}

	//检查卸载
	private void checkUnload ()
	{
		// Calls Resources.UnloadUnusedAssets at most once per 60 seconds of real time; the first
		// call runs it at once because lastUnloadTime starts at 0.
		if (Time.realtimeSinceStartup < lastUnloadTime) {
			return;
		}
		lastUnloadTime = Time.realtimeSinceStartup + 60;//60秒进行一次卸载
		Resources.UnloadUnusedAssets ();
	}

	private float startCheckTime = 0;

	//检查资源的存活时间
	// checkTypes是否检测类型,removeAll是否全部卸载
	public int onCheckDispose (bool delNoUse = false, List<int> checkTypes = null, bool removeAll = false)
	{
		if (Time.realtimeSinceStartup < startCheckTime) {
			return 0;
		}
		chectTime = Time.realtimeSinceStartup;
		// Keys are collected first because removing from asset_map while enumerating it would
		// throw.
		List<string> disposeList = new List<string>();
		foreach (KeyValuePair<string, LoadParam> o in asset_map) {
			if (o.Key != null && o.Value != null) {
				// checkTypes, when given, limits disposal to those file types; removeAll also
				// takes referenced resources.
				if (o.Value.checkDispose (delNoUse, removeAll) && (checkTypes == null || checkTypes.IndexOf (o.Value.fileType) != -1)) {
					disposeList.Add (o.Key);
				};
			}
		}
		int n = disposeList.Count;
		for (int i = 0; i < n; i++) {
			string k = disposeList [i];
			LoadParam lp = asset_map [k];
            
			lp.Destroy (removeAll);
			asset_map.Remove (k);
		}
		return n;
	}

	public void showResList ()
	{
		foreach (KeyValuePair<string, LoadParam> o in asset_map) {
			if (o.Key != null && o.Value != null) {
				LogManager.getInstance().showLog("Res:"+o.Key+"   "+o.Key.Length);
			}
		}
	}
	/// <summary>
	/// Writes each string as its own line, reopening the file each time, and removes it from the
	/// list, so the list ends empty; it iterates a copy because removing during foreach over the
	/// list would throw.
	/// </summary>
	private void woriteToFile (List<string> mWriteTxt)//写文件，参数为要写的内容
	{		
		//定义一个迟早都要写的文件路径
		string pFilePath = @"F:/logs/outLog" + (int)Time.realtimeSinceStartup + ".txt";
		
		//写（创建一个文本）
		if (mWriteTxt.Count > 0) {
			string[] strlist = mWriteTxt.ToArray ();
			foreach (string str in strlist) {
				using (StreamWriter sw = new StreamWriter (pFilePath, true, Encoding.UTF8)) {
					sw.WriteLine (str);
				}
				mWriteTxt.Remove (str);
			}
		}
	}

	/// <summary>
	/// Each successful call adds a reference under charge, and until returnResource is called with
	/// the same charge, onCheckDispose keeps the resource unless removeAll is set. Returns null for
	/// a URL that is not cached.
	/// </summary>
	public LoadParam getResource (string url, string charge)
	{
		
		if (!asset_map.ContainsKey (url)) {
			return null;
		}
		LoadParam a = asset_map [url];
		a.getOut (charge);
		return a;
	}
	public LoadParam getResource (LoadRequest lr, string charge)
	{
		return getResource (lr.url, charge);
	}

	/// <summary>
	/// Reports whether the URL is cached, without checking checkRes.
	/// </summary>
	public bool hasResource (string url)
	{
		return asset_map.ContainsKey (url);
	}
	public bool hasResource (LoadRequest lr)
	{
		return hasResource (lr.url);
	}
	

	/// <summary>
	/// removeNow destroys the resource straight away once no charge still holds it, skipping
	/// keepTime.
	/// </summary>
	public void returnResource (LoadParam lp, string charge,bool removeNow = false)
	{
		lp.returnTo (charge);
		if(removeNow){
			if(lp.checkDispose(true,false)){
				asset_map.Remove (lp.url);
				lp.Destroy(false);
			}
		}
	}

	//更特殊的方式
	public void returnResource (LoadParam lp, string charge, string modelStrm, GameObject go,bool removeNow = false)
	{
		(lp as U3dLoadParam).returnTo (charge, modelStrm, go);

		// Same release as the other overload, but through U3dLoadParam.returnTo with the model key
		// and the instance, so lp must be a U3dLoadParam.
		if(removeNow){
			if(lp.checkDispose(true,false)){
			asset_map.Remove (lp.url);
			lp.Destroy(false);
		}
		}
	}
	
	/// <summary>
	/// These wrappers fix the file type and the defaults. Those passing isReal true (LoadJson,
	/// LoadFileList, LoadFont) request the URL as given, and those passing keepTime 0 become
	/// disposable as soon as their last reference is returned.
	/// </summary>
	public void LoadImg (
		string url, 
		DownCompleteDelegate completeFun, 
		System.Object customParam = null, 
		ErrorDelegate errorFunc = null, 
		ProcessDelegate proFunc = null, 
		int priority = 2, 
		float keepTime = 5f)
	{
		Load (FileFormat.RES_TYPE_IMAGE, url, completeFun, customParam, priority, errorFunc, proFunc, keepTime);
	}
	
	public void LoadMap (
		string url, 
		DownCompleteDelegate completeFun, 
		System.Object customParam = null, 
		ErrorDelegate errorFunc = null, 
		ProcessDelegate proFunc = null, 
		int priority = 200, 
		float keepTime = 60.0f
	)
	{
		Load (FileFormat.RES_MAP, url, completeFun, customParam, priority, errorFunc, proFunc, keepTime);
	}

	public void LoadTxt (
		string url, 
		DownCompleteDelegate completeFun, 
		System.Object customParam = null, 
		ErrorDelegate errorFunc = null, 
		ProcessDelegate proFunc = null, 
		int priority = 300,
		bool isReal= false
	)
	{
		Load (FileFormat.RES_TYPE_LANGUAGE, url, completeFun, customParam, priority, errorFunc, proFunc,0f,isReal);
	}

	public void LoadLua (
		string url, 
		DownCompleteDelegate completeFun, 
		System.Object customParam = null, 
		ErrorDelegate errorFunc = null, 
		ProcessDelegate proFunc = null, 
		int priority = 300,
		bool isReal= false
	)
	{
		Load (FileFormat.RES_TYPE_UILANGUAGE, url, completeFun, customParam, priority, errorFunc, proFunc, 0f,isReal);
	}
	
	public void LoadSceneUnity3d (
		string url, 
		DownCompleteDelegate completeFun, 
		System.Object customParam = null, 
		ErrorDelegate errorFunc = null, 
		ProcessDelegate proFunc = null, 
		int priority = 50, 
		float keepTime = 60.0f,
		bool isReal= false
	)
	{
		Load (FileFormat.RES_TYPE_UNITY3D, url, completeFun, customParam, priority, errorFunc, proFunc, keepTime,isReal);
	}
	
	public void LoadShader (
		string url,
		DownCompleteDelegate completeFun,
		System.Object customParam = null,  
		ErrorDelegate errorFunc = null, 
		ProcessDelegate proFunc = null,  
		int priority = 300, 
		float keepTime = 60f ,
		bool  isReal = false)
	{
		Load (FileFormat.RES_TYPE_SHADER, url, completeFun, customParam, priority, errorFunc, proFunc, keepTime,isReal);
	}

	public void LoadMats (
		string url,
		DownCompleteDelegate completeFun,
		System.Object customParam = null,  
		ErrorDelegate errorFunc = null, 
		ProcessDelegate proFunc = null,  
		int priority = 300, 
		float keepTime = 60f ,
		bool  isReal = false)
	{
		Load (FileFormat.RES_TYPE_MATS, url, completeFun, customParam, priority, errorFunc, proFunc,keepTime, isReal);
	}
	
	public void LoadModuleResource (
		string url, 
		DownCompleteDelegate completeFun, 
		System.Object customParam = null, 
		ErrorDelegate errorFunc = null, 
		ProcessDelegate proFunc = null, 
		int priority = 2, 
		float keepTime = 60f
	)
	{
		Load (FileFormat.RES_TYPE_MODULE, url, completeFun, customParam, priority, errorFunc, proFunc, keepTime);
	}
	
	/// <summary>
	/// 加载json至缓冲池
	/// </summary>
	/// <param name="url">URL.</param>
	/// <param name="completeFun">Complete fun.</param>
	/// <param name="customParam">Custom param.</param>
	/// <param name="errorFunc">Error func.</param>
	/// <param name="proFunc">Pro func.</param>
	/// <param name="priority">Priority.</param>
	public void LoadJson (
		string url, 
		DownCompleteDelegate completeFun, 
		System.Object customParam = null, 
		ErrorDelegate errorFunc = null, 
		ProcessDelegate proFunc = null, 
		int priority = 300
	)
	{
		Load (FileFormat.RES_TYPE_CONFIGASYNC, url, completeFun, customParam, priority, errorFunc, proFunc,0,true);
	}

	public void LoadFileList (
		string url, 
		DownCompleteDelegate completeFun, 
		System.Object customParam = null, 
		ErrorDelegate errorFunc = null, 
		ProcessDelegate proFunc = null, 
		int priority = 300
	)
	{
		Load (FileFormat.RES_TEXLIST, url, completeFun, customParam, priority, errorFunc, proFunc,0,true);
	}
	
	public void LoadMpt (
		string url, 
		DownCompleteDelegate completeFun, 
		System.Object customParam = null, 
		ErrorDelegate errorFunc = null, 
		ProcessDelegate proFunc = null, 
		int priority = 300,
		bool isReal= false
	)
	{
		Load (FileFormat.RES_MPT, url, completeFun, customParam, priority, errorFunc, proFunc,0f,isReal);
	}
	
	/// <summary>
	/// Priority 0 puts background loads behind any request with a positive priority.
	/// </summary>
	public void LoadBackGround (
		string url, 
		DownCompleteDelegate completeFun, 
		System.Object customParam = null, 
		ErrorDelegate errorFunc = null, 
		ProcessDelegate proFunc = null, 
		int priority = 0
	)
	{
		Load (FileFormat.RES_MAP_BG, url, completeFun, customParam, priority, errorFunc, proFunc, 0f);
	}
	
	public void LoadAudio (
		string url, 
		DownCompleteDelegate completeFun, 
		System.Object customParam = null, 
		ErrorDelegate errorFunc = null, 
		ProcessDelegate proFunc = null, 
		int priority = 2
	)
	{
		Load (FileFormat.RES_TYPE_AUDIOS, url, completeFun, customParam, priority, errorFunc, proFunc, 30f);
	}
	
	public void LoadFont (
		string url, 
		DownCompleteDelegate completeFun, 
		System.Object customParam = null, 
		ErrorDelegate errorFunc = null, 
		ProcessDelegate proFunc = null, 
		int priority = 400
	)
	{
		Load (FileFormat.RES_TYPE_FONT, url, completeFun, customParam, priority, errorFunc, proFunc,0,true);
	}
	

}
