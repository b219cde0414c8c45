using UnityEngine;
using LuaInterface;
using System.IO;
using System.Collections.Generic;

public class LuaManager
{
	private static LuaManager _instance;
	
	private Dictionary<string, byte[]> luaDic;
	private Dictionary<string, bool> moduleDic;
	private Dictionary<string, List<string>> fileDic;
	
	public LuaState lua;
	
	private string curFileName = null;
	
	private List<string> noRemoveFile = new List<string>{"tolua"};

	public bool isBind = false;
	
	private bool _isWaitBind = false;
	
	private LuaLooper loop;
	
	public LuaManager()
	{
		luaDic = new Dictionary<string, byte[]>();
		moduleDic = new Dictionary<string, bool>();
		fileDic = new Dictionary<string, List<string>>();
	}
	
	public static LuaManager getInstance()
	{
		if(_instance==null)
		{
			_instance = new LuaManager();
		}
		return _instance;
	}
	
	public void buildLua()
	{
		if(lua == null)
		{
			lua = new LuaState();

			lua.OpenLibs(LuaDLL.luaopen_pb);
			lua.OpenLibs(LuaDLL.luaopen_struct);
			lua.OpenLibs(LuaDLL.luaopen_lpeg);
			this.OpenCJson();
			lua.LuaSetTop(0);
			lua.Start();
			LuaBinder.Bind(lua);
			
			MsgUtil.addEventListener("LUA_OBJECT_NUM",onLuaObjNum);
                     		
			GameObject gm = GameObject.Find("Main Camera");
			loop = gm.AddComponent<LuaLooper>();
			loop.luaState = lua;
		}
	}
	
	/// <summary>
	/// 启动LuaSocket
	/// </summary>
	protected void OpenLuaSocket()
	{
		LuaConst.openLuaSocket = true;

		lua.BeginPreLoad();
		lua.RegFunction("socket.core", LuaOpen_Socket_Core);
		lua.RegFunction("mime.core", LuaOpen_Mime_Core);
		lua.EndPreLoad();
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_Socket_Core(System.IntPtr L)
	{
		return LuaDLL.luaopen_socket_core(L);
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_Mime_Core(System.IntPtr L)
	{
		return LuaDLL.luaopen_mime_core(L);
	}
	
	protected void OpenCJson()
	{ 
		lua.LuaGetField(LuaIndexes.LUA_REGISTRYINDEX, "_LOADED");
		lua.OpenLibs(LuaDLL.luaopen_cjson);
		lua.LuaSetField(-2, "cjson");
		
		lua.OpenLibs(LuaDLL.luaopen_cjson_safe);
		lua.LuaSetField(-2, "cjson.safe");
	}
	
	private void onLuaObjNum(System.Object obj)
	{
		Debug.Log("translator len:"+lua.translator.getObjectsLen());
		PoolManager.showInfo();
	}
	
	public void luaGC(System.Object obj = null)
	{			
		LuaFunction fun = getFuntion("LuaGC");
		fun.Call();
		fun.Dispose(); 
		
		lua.LuaGC(LuaGCOptions.LUA_GCCOLLECT,0);
		lua.LuaGC(LuaGCOptions.LUA_GCCOUNT,0);
		lua.LuaGC(LuaGCOptions.LUA_GCCOUNTB,0);
		lua.LuaGC(LuaGCOptions.LUA_GCSTEP,0);
		lua.LuaGC(LuaGCOptions.LUA_GCSETSTEPMUL,0);
		Debug.Log("translator len:"+lua.translator.getObjectsLen());

	}
	
	public LuaFunction getFuntion(string funName)
	{
		LuaFunction fun = lua.GetFunction(funName,true);
		return fun;
	}
	
	public LuaTable getTable(string funName)
	{
		LuaTable ta = lua.GetTable(funName,true);
		return ta;
	}
	
	public void dispose()
	{
		FrameTimerManager.getInstance().removeCallback(onLuaUpdate);
		if(lua!=null)
		{
			lua.Dispose();
			lua = null;
		}
	}
	
	public void loadLuaScript()
	{
		loadLuaModule("main",onLuaMainLoaded);
	}
	
	private void onLuaMainLoaded(string name,string winName,System.Object param)
	{
		buildLua();
		addLuaTimer();
	}
	
	public void addLuaTimer()
	{
		if(FrameTimerManager.getInstance().hasFunction(onLuaUpdate)==-1)
		{
			FrameTimerManager.getInstance().add("lua collect",0.01f,onLuaUpdate,-1,null,10);			
		}
	}
	
	public void setWaitBind()
	{
		_isWaitBind = true;
	}
	
	private void onLuaUpdate(float deltaTime = 0f)
	{
		if(lua!=null)
		{
			if(!isBind)
			{
				bool isComplete = LuaBinder.firstBind(lua);
				if(isComplete)
				{
					isBind = true; 
					LuaBinder.sencondBind(lua);
					LuaFunction fun = getFuntion("addLuaWindow");					
					fun.Call();
					fun.Dispose();
					if(_isWaitBind)
					{
						MsgUtil.callFunc("userInfoComplete");
					}
				}
			}
		}
	}
	
	public void luaLoop()
	{
	}

	public void onDecompress(string name,byte[] data)
	{
		name = getLuaName(name);
		luaDic[name] = data;
		if(curFileName!=null)
		{
			if(!fileDic.ContainsKey(curFileName))
			{
				fileDic[curFileName] = new List<string>();
			}
			fileDic[curFileName].Add(name);
		}
	}
	
	public byte[] getLuaBuffer(string name)
	{
		name = getLuaName(name);
		if(!luaDic.ContainsKey(name)) 
		{
			#if UNITY_EDITOR
			Debug.LogError("can not find tolua::"+name);	
			#endif
			return null;
		}
		byte[] data = luaDic[name];
		if(noRemoveFile.IndexOf(name)==-1)
		{
			luaDic.Remove(name);
		}
		return data;
	}
	
	public string getLuaName(string str)
	{		
		int pot = str.IndexOf(".");
		if(pot!=-1)
		{
			str = str.Substring(0,pot);
		}
		pot = str.LastIndexOf("/");
		if(pot!=-1)
		{
			str = str.Substring(pot+1,str.Length-pot-1);
		}
		
		return str;
	}
	
	public void loadLuaModule(string name,LuaLoadedCallBack callBack,string winName = null,System.Object param = null)
	{
		if(moduleDic.ContainsKey(name))
		{
			callBack(name,winName,param);
			return;
		}
		
		LuaCallBackStruct luaStruct = new LuaCallBackStruct();
		luaStruct.fileName = name;
		luaStruct.callBack = callBack;
		luaStruct.winName = winName;
		luaStruct.param = param;

		if(GlobalVar.luaDecodeType == 0)
		{			
			if(!isLuaLoaded)
			{
				readLuaFloder();
				isLuaLoaded = true;
			}	
			callBack(name,winName,param);
		}else
		{
			LoadManager.getInstance().LoadLua(UrlManager.getLuaPath(name),loadLuaComplete,luaStruct);
		}
		
	}

	private bool isLuaLoaded = false;
	private void readLuaFloder()
	{
		List<DirectoryInfo> folders = new List<DirectoryInfo>();
		DirectoryInfo fileFloder =  new DirectoryInfo(ServerConfig.luaPath);
		folders.Add(fileFloder);
		while(folders.Count!=0)
		{
			DirectoryInfo folder = folders[0];
			string[] childFolders = Directory.GetDirectories(folder.FullName);
			for(int i=0;i<childFolders.Length;i++)
			{
				DirectoryInfo df = new DirectoryInfo(childFolders[i]);
				if(df.Name!=".svn")
				{
					folders.Add(df);
				}
			}
			
			string[] files =  Directory.GetFiles(folder.FullName); //获取目录下的文件
			for(int i=0;i<files.Length;i++)
			{
				FileStream fl = File.OpenRead(files[i]);
				string content = File.OpenText(files[i]).ReadToEnd();
				luaDic[GetRealName(fl.Name)] = System.Text.Encoding.UTF8.GetBytes(content);
			}
			folders.RemoveAt(0);
		}
	}

	private string GetRealName(string str)
	{
		int starPot = Mathf.Max(str.LastIndexOf("\\"), str.LastIndexOf("/"));
		int endPot = str.LastIndexOf(".");
		string os = str.Substring(starPot+1,endPot-starPot-1);
		return os;
	}
	
	private void loadLuaComplete(LoadRequest lr,System.Object paramObj)
	{
		LuaCallBackStruct luaStruct = (LuaCallBackStruct)paramObj;
		
		
		moduleDic[luaStruct.fileName] = true;
		
		LuaPackLoadParam obj = LoadManager.getInstance().getResource(lr,"Config") as LuaPackLoadParam;
		curFileName = luaStruct.fileName;
		if(GlobalVar.luaDecodeType == 2)
		{
			Dictionary<string,byte[]> zipDic = obj.zipDic;
			foreach(KeyValuePair<string,byte[]> kv in zipDic)
			{
				onDecompress(kv.Key,kv.Value);
			}
		}else
		{
			for(int i=0;i<obj.abr.allAssets.Length;i++)
			{
				TextAsset asset = obj.abr.allAssets[i] as TextAsset;
				onDecompress(asset.name,asset.bytes);
			}
			
		}
		
		LoadManager.getInstance().returnResource(obj,"Config",false);
		
		if(luaStruct.callBack!=null)
		{
			luaStruct.callBack(luaStruct.fileName,luaStruct.winName,luaStruct.param);
		}	
	}
	
	public string getModuleName(string winName)
	{		 
		ModuleReData moduleData = ConfigManager.getInstance().getConfig("moduleRe") as ModuleReData;
		
		return moduleData.getModuleByWin(winName);
	}
}
