/*
 * Loads game configuration in two phases driven by the "first" index file. loadFirstFileList loads
 * the index, stores it under "first" and starts every first-phase file, keeping pending names in
 * loadList and reporting progress to the loading screen. When that list empties, the loading
 * screen is hidden and the start window opens. loadOtherConfig loads the second-phase files the
 * same way and raises CONFIG_LOADED when all are done, or at once if there is nothing to load.
 * Type-1 files become IConfigDataBase entries in configs; the bytes of other files are passed to
 * LuaManager.onDecompress.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
/// <summary>
/// 配置文件管理类
/// 主要处理配置的载入问题
/// </summary>
public class ConfigManager  {
	
	private static ConfigManager _instance;

	/// <summary>
	/// A FirstConfigStruct with this type is loaded with loader kind 13 and stored in configs; any
	/// other type goes through loader kind 4 and LuaManager.
	/// </summary>
	public static int FIRSTCSHARP_CONFIG_TYPE = 1;
	public static int OTHERLUA_CONFIG_TYPE = 2;
	private Dictionary<string,IConfigDataBase> configs = new Dictionary<string, IConfigDataBase>();
	private List<FirstConfigStruct> firstListStructs;
	private List<FirstConfigStruct> sencondListStructs;
	/// <summary>
	/// Names of files still pending in the current phase; each callback removes its own name, and
	/// an empty list means the phase is complete.
	/// </summary>
	private List<string> loadList = new List<string>();
    /// <summary>
    /// Number of files in the current phase, so progress is fileNum minus loadList.Count.
    /// </summary>
    private int fileNum = 0;
	public bool hasLoaded = false;

	public static ConfigManager getInstance()
	{
		if(_instance == null)
		{
			_instance = new ConfigManager();
		}
		return _instance;
	}

	/// <summary>
	/// 加载配置文件列表
	/// </summary>
	public void loadFirstFileList()
	{
		LoadManager.getInstance().Load(13,UrlManager.GetConfigPath("first"),onFirstFileLoaded,"first");
	}

	/// <summary>
	/// Returns null for unknown names, including files that are still loading.
	/// </summary>
	public IConfigDataBase getConfig(string str)
	{
		if(configs.ContainsKey(str))
		{
			return configs[str];
		}
		return null;
	}

	private void onFirstFileLoaded(LoadRequest lr ,object obj)
	{
		ConfigLoadParam lp = LoadManager.getInstance().getResource(lr,"config") as ConfigLoadParam;
		FirstConfigData fCD = lp.config as FirstConfigData;
		// Dictionary.Add throws if "first" is already present.
		configs.Add(obj as string,fCD);
		LoadManager.getInstance().returnResource(lp,"config");
		firstListStructs = fCD.getFirstFileList();
		sencondListStructs = fCD.getSecondFileList();
		for(int i =0; i< firstListStructs.Count; i++)
		{
            loadList.Add(firstListStructs[i].fileName);
			loadConfig(firstListStructs[i],onFirstLoadedCallBack);
		}
        fileNum = loadList.Count;
        // The loading-screen text id differs on Apple platforms; the same choice is made again in
        // onFirstLoadedCallBack.
        int lid = 105030;
        if (CommonUtil.isApplePlatform)
        {
            lid = 105034;
        }
        MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("LoadingScreenWindow", 1, LoadingScreenData.getData(fileNum, 0, LanUtil.getValue(lid), 5)));
	}

	private void onFirstLoadedCallBack(string fileName)
	{
		
		loadList.Remove(fileName);
        int lid = 105030;
        if (CommonUtil.isApplePlatform)
        {
            lid = 105034;
        }
        // Progress example: with 8 files and 3 still pending, the screen gets 8 as the total and 5
        // as the count done.
        MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("LoadingScreenWindow", 1, LoadingScreenData.getData(fileNum,fileNum-loadList.Count, LanUtil.getValue(lid), 5)));

		if(loadList.Count == 0)
		{
			// All first-phase files are loaded: the text filter is initialised, the loading screen
			// is hidden with mode 2, the music plays and the start window opens.
			FilterText.GetInstance().GetFilterStr("",0);
            MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("LoadingScreenWindow", 2));
			AudioManager.play("denglubgm");
			MsgUtil.callFunc("WIN_SHOW_HIDE",WinParam.getWinParam("StartWindow",1));
		}
	}

	public void loadConfig(FirstConfigStruct fcs,ConfigLoadedCallBack callBack)
	{
		// The struct carries the file name and callback through the loader as its user object;
		// onConfigLoaded and onLuaConfigLoaded recover it by casting.
		ConfigCallBackStruct tcbc = default(ConfigCallBackStruct);
		tcbc.fileName = fcs.fileName;
		tcbc.callBack = callBack;
		if(fcs.type == FIRSTCSHARP_CONFIG_TYPE)
		{
			LoadManager.getInstance().Load(13,UrlManager.GetConfigPath(fcs.fileName),onConfigLoaded,tcbc);
		}else
		{
			LoadManager.getInstance().Load(4,UrlManager.GetConfigPath(fcs.fileName),onLuaConfigLoaded,tcbc);
		}	
	}

	private void onConfigLoaded(LoadRequest lr ,object obj)
	{
		ConfigCallBackStruct ccs = (ConfigCallBackStruct)obj;
		ConfigLoadParam lp = LoadManager.getInstance().getResource(lr,"config") as ConfigLoadParam;
		// A name that is already registered keeps its first config, but the callback still runs so
		// the pending count still drops.
		if(!configs.ContainsKey(ccs.fileName))
		{
			configs.Add(ccs.fileName,lp.config);
		}
		
		LoadManager.getInstance().returnResource(lp,"config");
		if(ccs.callBack != null)
			ccs.callBack(ccs.fileName);
		
	}

	private void onLuaConfigLoaded(LoadRequest lr ,object obj)
	{
		ConfigCallBackStruct ccs = (ConfigCallBackStruct)obj;
		LuaPackLoadParam lp = LoadManager.getInstance().getResource(lr,"config") as LuaPackLoadParam;
		// A pack holds either raw bytes for one file or an asset bundle whose text assets are each
		// passed on under their own names.
		if(lp.bytes != null)
		{
			LuaManager.getInstance().onDecompress (lp.fileName,lp.bytes);
		}else
		{
			UnityEngine.Object[] assets = lp.abr.allAssets;
			for(int i = 0; i<assets.Length; i++)
			{
				TextAsset target = assets[i] as TextAsset;
				LuaManager.getInstance().onDecompress (target.name,target.bytes);
			}
		}
		LoadManager.getInstance().returnResource(lp,"config");
		if(ccs.callBack != null)
			ccs.callBack(ccs.fileName);
	}

	public void loadOtherConfig()
	{
        int lid = 105030;
        if (CommonUtil.isApplePlatform)
        {
            lid = 105035;
        }
		// Needs loadFirstFileList to have completed, since sencondListStructs is set there; once
		// hasLoaded is true, later calls only raise CONFIG_LOADED again.
		if(sencondListStructs.Count > 0 && !hasLoaded)
		{
            fileNum = sencondListStructs.Count;
            MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("LoadingScreenWindow", 1, LoadingScreenData.getData(fileNum, 0, LanUtil.getValue(lid), 3)));
			for(int i =0; i< sencondListStructs.Count; i++)
			{
                loadList.Add(sencondListStructs[i].fileName);
				loadConfig(sencondListStructs[i],onSencondLoadedCallBack);
			}
		}else
		{
			MsgUtil.callFunc("CONFIG_LOADED");
		}

	}

	private void onSencondLoadedCallBack(string fileName)
	{
        loadList.Remove(fileName);
        int lid = 105030;
        if (CommonUtil.isApplePlatform)
        {
            lid = 105035;
        } 
        MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("LoadingScreenWindow", 1, LoadingScreenData.getData(fileNum,fileNum-loadList.Count, LanUtil.getValue(lid), 3)));
		if(loadList.Count == 0)
		{
			// Set before the event, so a listener that calls loadOtherConfig again takes the skip
			// path.
			hasLoaded = true;
			MsgUtil.callFunc("CONFIG_LOADED");
		}
	}


}
