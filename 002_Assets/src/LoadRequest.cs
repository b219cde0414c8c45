/*
 * Tracks one download: LoadManager creates it, adds requesters, calls startLoad, then polls Check
 * until it reports done or failed and fires the matching callbacks. A failed or timed-out load
 * whose URL lacks "http" is restarted from the web source, and a finished download is saved
 * locally when needed, then decoded once into a LoadParam subclass chosen by file type.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
public class LoadRequest
{
	private static int resNameLen = 12;//hmlResources/这是12个字符
	public static float TIME_OUT = 240f;
	public int fileType ;
	private string _url ;
	private bool _isReal;
	private UrlStruct _us;
	private string _realUrl ;
	public int priority ;
	private float startTime;
	private List<Requester> requestersList;
	private WWW _wwwObj ;
	private bool _needSaveWeb = false;
	public bool isTimeOut ;
	private float _keepTime = 2f;
	public LoadRequest (string url, int type, int priority,bool isReal)
	{
		_url = url;
		fileType = type;
		_isReal = isReal;
		requestersList = new List<Requester> ();
		this.priority = priority;
	}

	public string url {
		get {
			return _url;
		}
	}

	/// <summary>
	/// Resolved lazily and cached: with isReal the URL is used as given, otherwise UrlManager maps
	/// it and the result is kept in _us for the save decision.
	/// </summary>
	public string requestURl {
		get {
			if (_realUrl == null) {
				if(!_isReal){
				_us = UrlManager.GetRealResourcesRootPath (_url);
				_realUrl = _us.rsUrl;
				}else{
					_realUrl = _url;
				}
			}
			
			return _realUrl;
		}
	}

	public float keepTime {
		set {
			_keepTime = value;
		}
	}

	//添加请求信息
	public void AddRequester (
		DownCompleteDelegate completeFun, 
		System.Object customParam = null, 
		ErrorDelegate errorFun = null, 
		ProcessDelegate proFun = null
	)
	{
		Requester re = new Requester();
		re.completeFun = completeFun;
		re.customParam = customParam;
		re.errorFun = errorFun;
		re.processFun = proFun;
		requestersList.Add (re);
	}

	public bool hasCompleteFun (DownCompleteDelegate completeFun)
	{
		for (int i = 0; i < requestersList.Count; i++) {
			if (requestersList [i].completeFun == completeFun) {
				return true;
			}
		}
		return false;
	}
	
	public bool DelRequester (DownCompleteDelegate completeFun)
	{
		for (int i = 0; i < requestersList.Count; i++) {
			if (requestersList [i].completeFun == completeFun) {
				requestersList.RemoveAt (i);
				break;
			}
		}
		// Returns true when no requesters remain, even if none matched.
		return requestersList.Count < 1;
	}

	public WWW wwwObj {
		get {
			return _wwwObj;
		}
	}
	
	public void startLoad ()
	{
		startTime = Time.time;
		_wwwObj = new WWW(requestURl);
		_needSaveWeb = fileType != FileFormat.RES_TYPE_BINRAY && _us.type == FileFormat.RES_TYPE_WEB;
		if (fileType == FileFormat.RES_TYPE_BINRAY) {
			_wwwObj.threadPriority = ThreadPriority.Low;
		} else {
			_wwwObj.threadPriority = ThreadPriority.Normal;
		}
	}
	
	/// <summary>
	/// Returns 0 while loading, 1 when decoded and ready, and 2 on failure.
	/// </summary>
	public int Check ()
	{
		//ERROR
		if (wwwObj == null) {
			return 2;
		}

		float ds = Time.time - startTime;
		// Errors and the TIME_OUT limit, measured with Time.time from startLoad, are handled
		// alike: a URL without "http" is reloaded from the web and reported as still loading,
		// otherwise the request fails.
		if (wwwObj.error != null) {
			if (_realUrl.IndexOf ("http") == -1) {
				reloadWeb ();
				return 0;
			} else {
				UnityEngine.Debug.LogError (requestURl + " load error: " + wwwObj.error);
				return 2;
			}
			
		} else if (ds > TIME_OUT) {
			if (_realUrl.IndexOf ("http") == -1) {
				reloadWeb ();
				return 0;
			} else {
				UnityEngine.Debug.LogError (requestURl + " load out time!");
				isTimeOut = true;
				return 2;
			}
		}
		//SUCCESS
		if (wwwObj.isDone) {

			// Saving and decoding happen once; later polls reuse _param and only wait on its
			// isDone.
			if (_param == null) { 
				saveToSd ();
				_param = genResource ();
			}
			if (_param.isDone) {
				return 1;
			}
		}
		return 0;
	}
	

	//保存web请求到sd卡
	private void saveToSd ()
	{
		// Only web-sourced, non-binary downloads that UrlManager.isNewestFileInInlay still reports
		// as web are written under ResourcesRootPath; a file with no registered md5 gets a new
		// entry with md5 "T0" and the downloaded size.
		if (_needSaveWeb && !UrlManager.serverRes) {
			int localType = UrlManager.isNewestFileInInlay(url);
			if (localType == FileFormat.RES_TYPE_WEB) {
				AutoUpdateVo auv = AutoUpdateManager.getInstance ().getWebFileVo (url);
				if(auv.md5==null){//没有登记过的md5

					auv = new AutoUpdateVo();
					auv.md5 = "T0";
					auv.size = wwwObj.bytes.Length;
					
				}
				//需要保存
				auv.path = url;
				AutoUpdateManager.getInstance ().saveFileToLocale (UrlManager.ResourcesRootPath () + url , wwwObj.bytes);
				AutoUpdateManager.getInstance ().updateLocalFileParam (auv);
				AutoUpdateManager.getInstance ().saveFileToLocalAfterBgLoaded ();
			}
		}
	}
	
	public void reloadWeb ()
	{
		int ind = requestURl.IndexOf ("hmlResources");
		// Takes the path after the marker, e.g. ".../hmlResources/ui/a.png" gives "/ui/a.png", and
		// asks UrlManager for its web location before restarting.
		string pathA = requestURl.Substring (ind + resNameLen, requestURl.Length - ind - resNameLen);
		wwwObj.Dispose ();
		
		_us = UrlManager.getResByType (pathA, FileFormat.RES_TYPE_WEB);
		
		if (fileType != FileFormat.RES_TYPE_BINRAY && _us.type == FileFormat.RES_TYPE_WEB) {
			_needSaveWeb = true;
		}
		_realUrl = _us.rsUrl;
		startLoad ();
	}
	public void clear ()
	{
		if (wwwObj != null) {
			wwwObj.Dispose ();
		}
	}

	public void ErrorCallBack ()
	{
		// Runs in reverse and catches each handler's exception, so one failing handler does not
		// stop the rest.
		for (int i = requestersList.Count - 1; i >= 0; i--) {
			if (requestersList [i].errorFun != null) {
				try {
					requestersList [i].errorFun (this);
				} catch (Exception e) {
					Debug.LogError (requestURl + "  " + requestersList [i].errorFun + " exception : " + e.Message);
				}
			}
		}
	}

	public void ProcessCallBack ()
	{
		foreach (Requester re in requestersList) {
			if (re.processFun != null) {
				re.processFun (wwwObj.progress);
			}
		}
	}

	public void CompleteCallBack ()
	{
		foreach (Requester re in requestersList) {
			if (re.completeFun != null) {
				re.completeFun (this, re.customParam);
			}
		}
	}
	
	
	/// <summary>
	/// Unlisted types get a plain LoadParam, whose checkRes is false, so LoadManager.Load never
	/// serves it from cache.
	/// </summary>
	private LoadParam genLoadParam ()
	{
		switch (fileType) {
		case FileFormat.RES_TYPE_IMAGE:
		case FileFormat.RES_MAP:
			return new TextureLoadParam ();
		case FileFormat.RES_TYPE_UILANGUAGE:
			return new LuaPackLoadParam ();
		case FileFormat.RES_TYPE_LANGUAGE:
		case FileFormat.RES_TYPE_CONFIGASYNC:
			return new JsonLoadParam ();
		case FileFormat.RES_TYPE_UNITY3D:
			return new U3dLoadParam ();
		case FileFormat.RES_TYPE_SHADER:
			return new ShaderLoadParam ();
		case FileFormat.RES_TYPE_MODULE:
			return new AtlasLoadParam ();
		case FileFormat.RES_MAP_BG:
		case FileFormat.RES_MPT:
			return new BinrayLoadParam ();
		case FileFormat.RES_TYPE_AUDIOS:
			return new AudioLoadParam ();
		case FileFormat.RES_TYPE_FONT:
			return new FontLoadParam ();
		case FileFormat.RES_TEXLIST:
			return new FileListLoadParam ();
		case FileFormat.RES_TYPE_CONFIG:
			return new ConfigLoadParam ();
		case FileFormat.RES_TYPE_MATS:
			return new MaterialLoadParam ();
		case FileFormat.RES_TYPE_MOVIES:
			return new MptLoadParam ();
		default:
			return new LoadParam ();
		}
	}

	private LoadParam _param;
	
	private LoadParam genResource ()
	{
		// url, fileType and keepTime are set before decoding because later lazy getters such as
		// ConfigLoadParam.config read url.
		LoadParam re = genLoadParam ();
		re.url = _url;
		re.fileType = fileType;
		re.keepTime = _keepTime;
		re.decodeFromWww (wwwObj);
		return re;
	}
	
	public LoadParam getResource ()
	{
		return _param;
	}
	
}
