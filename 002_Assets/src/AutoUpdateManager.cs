/*
 * Runs the startup resource update as a chain of asynchronous loads, where each callback starts
 * the next one: the inlay version, the local version file, the server version, then the inlay,
 * local and server file lists. Once all three lists are held, a server version newer than the
 * local one sorts the changed files into two lists. The foreground list (isModel 2) is downloaded
 * one file at a time before the game continues, and the background list is handed to
 * UpdateResourceBackground. Downloaded bytes are written under the resources root, and the local
 * file list is rewritten to disk every few files and at the end. Completion sets isUpdateEnd and
 * sends "UPDATE_END". init must run before checkUpdate, because it creates the fallback record and
 * the local files the chain reads.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

//加载流程控制
public class AutoUpdateManager
{
    /// <summary>
    /// Number of foreground downloads between rewrites of the local file list in checkPreLoad. With
    /// 8, the list is saved just before the 8th, 16th, 24th… file is requested, so it holds only
    /// the files finished by then.
    /// </summary>
    private const int SAVE_INTERVAL = 8;
    public static AutoUpdateManager _instance;
                                                         
    private FileListLoadParam localFileParam = null;     //本地文件列表
    private FileListLoadParam inlayFileParam = null;     //内置文件列表
    private FileListLoadParam webFileParam = null;       //web文件列表

    /// <summary>
    /// Shared fallback that every lookup miss returns. Its null md5 is what
    /// onAllServerFileListLoaded treats as "file not present". It is created in init, so lookups
    /// before init return null.
    /// </summary>
    private AutoUpdateVo auo;                            //资源信息缓存（当资源未找到的时候返回）

    private int fileCount = 0;
    /// <summary>
    /// 0 until the update chain finishes, then 1. It is always set just before "UPDATE_END" is
    /// sent.
    /// </summary>
    public int isUpdateEnd = 0;

    /// <summary>
    /// Each version stays -1 until its file is parsed. Versions are compared as plain long
    /// integers.
    /// </summary>
    public long inlayResVersion = -1;                    //内置版本号
    public long localResVersion = -1;                    //本地版本号
    public long webResVersion = -1;                      //最新版本号


    public long inlayDllVersion = -1;                    //内置版本号
    public long webDllVersion = -1;                      //最新版本号

    /// <summary>
    /// Set once the server file list arrives, together with the "FIEL_VERSION_LOADED" message.
    /// </summary>
    public bool fileVersionLoaded = false;               //文件版本信息loaded

    public bool allowLoadNotWifi = false;               //非wifi情况下允许使用流量下载

    /// <summary>
    /// Lazily creates the single shared instance on the first call. The background writer thread
    /// also reaches the manager through this method.
    /// </summary>
    public static AutoUpdateManager getInstance()
    {
        if (_instance == null)
        {
            _instance = new AutoUpdateManager();

		}
        return _instance;
    }

    public AutoUpdateManager()
	{

	}

    /// <summary>
    /// 获取web资源的vo信息
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public AutoUpdateVo getWebFileVo(string url)
    {
        // Returns the server list's record for the path. If that list isn't loaded yet or lacks
        // the key, it returns the shared fallback (md5 null, size -1).
        if (webFileParam != null && webFileParam.list.ContainsKey(url))
        {
            return webFileParam.list[url];
        }
        return auo;
    }

    /// <summary>
    /// 获取本地资源vo信息
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public AutoUpdateVo getLocalFileVo(string url)
    {
        // Same lookup against the local list. A miss returns the shared fallback, whose null md5
        // marks the file as never downloaded.
        if (localFileParam != null && localFileParam.list.ContainsKey(url))
        {
            return localFileParam.list[url];
        }
        return auo;
    }

    /// <summary>
    /// 获取内置资源vo信息
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public AutoUpdateVo getInlayFileVo(string url)
    {
        // Same lookup against the inlay list. A miss returns the shared fallback.
        if (inlayFileParam != null && inlayFileParam.list.ContainsKey(url))
        {
            return inlayFileParam.list[url];
        }
        return auo;
    }


    /// <summary>
    /// Builds the miss fallback, then creates the local version file (content "0") and an empty
    /// local file list only if they don't already exist, because checkCreate is true. A first run
    /// therefore starts at local version 0, while an existing install keeps its saved state.
    /// </summary>
    public void init()
    {
        auo = new AutoUpdateVo();
        auo.md5 = null;
        auo.size = -1;

        saveToFile(AutoUpdateDefine.localeResFile, "0", true);
        saveToFile(AutoUpdateDefine.localeAllFile, "", true);

    }


    /// <summary>
    /// 检查更新
    /// </summary>
    public void checkUpdate()
    {
        // Only Android, the iPhone player and the macOS editor run the update chain. Every other
        // platform reports the update as finished at once.
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXEditor)
        {
            LoadManager.getInstance().LoadJson(AutoUpdateDefine.inlayVersionFile, onInlayVersionLoaded, null, null, null, 300);
        }
        else
        {
            isUpdateEnd = 1;
            MsgUtil.callFunc("UPDATE_END");
        }
    }



    /// <summary>
    /// 内置version加载成功
    /// </summary>
    /// <param name="paramObj"></param>
    private void onInlayVersionLoaded(LoadRequest param, object paramObj)
    {
        JsonLoadParam lParam = LoadManager.getInstance().getResource(param, "AutoUpdate") as JsonLoadParam;
        var dic = lParam.jsonObj;
        


        // long.Parse throws on a non-numeric value, which would stop the chain here before the
        // next load is queued.
        inlayResVersion = long.Parse(JsonUtil.getString(dic, "res"));
        inlayDllVersion = long.Parse(JsonUtil.getString(dic, "dll"));

        LoadManager.getInstance().LoadJson("file://" + AutoUpdateDefine.localeResFile, onLocalResVersionLoaded, null, null, null, 300);

        LoadManager.getInstance().returnResource(lParam, "AutoUpdate", false);
    }

    /// <summary>
    /// 本地版本file加载
    /// </summary>
    private void onLocalResVersionLoaded(LoadRequest param, object paramObj)
    {
        JsonLoadParam lParam = LoadManager.getInstance().getResource(param, "AutoUpdate") as JsonLoadParam;
        // The local version file holds plain text, not JSON, so it is parsed from text. saveToFile
        // appends a newline, which long.Parse accepts as trailing white space: "0" plus a newline
        // parses to 0.
        localResVersion = long.Parse(lParam.text);
        LoadManager.getInstance().LoadJson(AutoUpdateDefine.serverVersionFile, onWebVersionLoaded, null, null, null, 300);

        LoadManager.getInstance().returnResource(lParam, "AutoUpdate", false);
    }

    /// <summary>
    /// web版本文件加载完毕
    /// </summary>
    private void onWebVersionLoaded(LoadRequest param, object paramObj)
    {
        JsonLoadParam lParam = LoadManager.getInstance().getResource(param, "AutoUpdate") as JsonLoadParam;
        var dic = lParam.jsonObj;

        webResVersion = long.Parse(JsonUtil.getString(dic, "res"));
        webDllVersion = long.Parse(JsonUtil.getString(dic, "dll"));
       

        // On the iPhone player and the macOS editor, a server dll version above the inlay one
        // shows a prompt (confirm opens the app store, cancel quits). The method then returns
        // without loading the file lists, so "UPDATE_END" is not sent on this path.
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXEditor)
        {
            //得到dll版本
            if (webDllVersion > inlayDllVersion)   //如果更新机制大于内置版本号，提示需要升级
            {
                TipsData data = new TipsData();
                data.des = LangDefine.getValue(7);
                data.subName = LangDefine.getValue(1);
                data.cancelName = LangDefine.getValue(2);

                data.onCancelClick = onCancel;
                data.onSubClick = onGotoAppStore;

                MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("TipsWindow", 1, data));
                return;
            }
        }

        LoadManager.getInstance().LoadFileList(AutoUpdateDefine.inlayFileList, onInlayFileListLoaded, null, null, null, 300);
        LoadManager.getInstance().returnResource(lParam, "AutoUpdate", false);
    }

    /// <summary>
    /// Confirm handler of the dll prompt.
    /// </summary>
    private void onGotoAppStore(object o)
    {
        SDKInterface.TurnToAppStore();
    }

	/// <summary>
	/// Cancel handler of the dll and mobile-data prompts, and both handlers of the download error
	/// prompt. Each of these exits the application.
	/// </summary>
	private void onCancel(object o)
	{
		Application.Quit();
	}

    /// <summary>
    /// 内置资源列表文件成功
    /// </summary>
    /// <param name="paramObj"></param>
    private void onInlayFileListLoaded(LoadRequest param, object paramObj)
    {
        // Kept rather than returned to LoadManager, because the per-file comparisons look records
        // up in it later.
        inlayFileParam = LoadManager.getInstance().getResource(param, "AutoUpdate") as FileListLoadParam;

        LoadManager.getInstance().LoadFileList("file://" + AutoUpdateDefine.localeAllFile, onLocalFileListLoaded, null, null, null, 300);
    }

    /// <summary>
    /// 本地资源列表成功
    /// </summary>
    /// <param name="paramObj"></param>
    private void onLocalFileListLoaded(LoadRequest param, object paramObj)
    {
        // Kept for the whole update. Finished downloads are recorded into it, and it is what gets
        // serialised back to the local file list.
        localFileParam = LoadManager.getInstance().getResource(param,"AutoUpdate") as FileListLoadParam;

        LoadManager.getInstance().LoadFileList(AutoUpdateDefine.serverAllFile, onAllServerFileListLoaded, null, null, null, 300);

    }

    /// <summary>
    /// 准备下载文件列表
    /// </summary>
    private List<AutoUpdateVo> preDownList; //准备下载的列表
    /// <summary>
    /// Sum of the sizes of the files queued in the foreground list. It is the denominator of every
    /// progress display.
    /// </summary>
    private int preSize;
    /// <summary>
    /// Bytes of foreground files finished so far. It is advanced only in onPreLoadEnd.
    /// </summary>
    private int curLoadedSize;
    private void onAllServerFileListLoaded(LoadRequest param, object paramObj)
    {
        
        webFileParam = LoadManager.getInstance().getResource(param, "AutoUpdate") as FileListLoadParam;

        fileVersionLoaded = true;
        MsgUtil.callFunc("FIEL_VERSION_LOADED");


        preDownList = new List<AutoUpdateVo>();
        List<AutoUpdateVo> backGroundDownList = new List<AutoUpdateVo>();
        curLoadedSize = 0;
        int tmpSize = 0;

        // When local is at least the server version, nothing is compared and no list is built. The
        // background updater is not initialised on this path either.
        if (localResVersion >= webResVersion) //如果本地资源比服务器文件新。([res服务器]==[last本地]>[inlay内置])
        {
            isUpdateEnd = 1;
            MsgUtil.callFunc("UPDATE_END");
        }
        else
        {
            //先遍历出没有下载的资源放入下载队列
            foreach (KeyValuePair<string, AutoUpdateVo> kvp in webFileParam.list)
            {
                AutoUpdateVo lauv = getLocalFileVo(kvp.Key);
                AutoUpdateVo iauv = getInlayFileVo(kvp.Key);

                // A server file is queued if any of three rules holds: it is missing both locally
                // and in the inlay list; its local md5 differs from the server's; or it is missing
                // locally, its inlay md5 differs and the inlay version is older. Example: missing
                // locally, inlay md5 "a", server md5 "b", inlay 100 < server 105, so the file is
                // queued.
                bool isAdd = false;

                //如果已加载文件不存在,内置文件也不存在
                if (lauv.md5 == null && iauv.md5 == null)
                {
                    isAdd = true;
                }

                //如果已加载文件存在,并且与网络资源文件不符,b并且是新的资源（增加话要考虑本地资源新的情况呢）
                if (!isAdd && lauv.md5 != null)
                {
                    // Inside this branch local < server already holds, so the decision rests on
                    // the md5 comparison alone.
                    if (lauv.md5 != kvp.Value.md5 && localResVersion <= webResVersion)   //(本地版本[last]==服务器版本[res]) && (服务器版本对比本地版本) 
                    {
                        isAdd = true;
                    }
                }

                //如果已加载文件不存在,内置文件存在，但是与内置文件不同,并且是新的资源 （注意：net>inlay一定成立）
                if (!isAdd && lauv.md5 == null && iauv.md5 != null)
                {
                    if (iauv.md5 != kvp.Value.md5 && inlayResVersion < webResVersion)  //数值的对比localResVersion 和 webResVersion
                    {
                        isAdd = true;
                    }
                }

                if (isAdd)
                {
                    // The server record itself is queued, and its dictionary key is stored on it
                    // as the path, so the download and save steps can address the file.
                    AutoUpdateVo udo = kvp.Value;
                    udo.path = kvp.Key;

                    // isModel 2 files go to the foreground list only when the inlay version is
                    // older than the server's; otherwise they are not queued at all. Every other
                    // isModel value goes to the background list.
                    if (udo.isModel == 2)
                    {
                        if (inlayResVersion < webResVersion)
						{
							preDownList.Add(udo);
                            preSize += kvp.Value.size;
                        }
                    }
                    else
                    {
                        backGroundDownList.Add(udo);
                        tmpSize += udo.size;
                    }    
                }
            }

            OutLog.Log(new object[]{"backGroundDownList:" + backGroundDownList.Count});

            //设置下updateBackGround准备下载
            UpdateResourceBackground.getInstance().init(backGroundDownList, tmpSize);

            // Off wifi, a non-empty foreground list first shows a prompt with its size in MB:
            // confirm continues and cancel quits. Otherwise checkPreLoad runs at once, and an
            // empty list finishes immediately.
            if (preDownList.Count > 0 && !SDKInfo.isWifi())
            {
                TipsData data = new TipsData();
                data.des = LanUtil.formateStr(new string[]{LangDefine.getValue(3),toSizeM(preSize)+"M"});
                data.subName = LangDefine.getValue(1);
                data.cancelName = LangDefine.getValue(2);
                data.onSubClick = onContinueDown;
                data.onCancelClick = onCancel;
                MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("TipsWindow", 1, data));
            }
            else
            {
                checkPreLoad();
            }
        }
    }


    /// <summary>
    /// 确认继续下载
    /// </summary>
    /// <param name="o"></param>
    private void onContinueDown(object o)
    {
        checkPreLoad();
    }


    /// <summary>
    /// 返回两位小数
    /// </summary>
    /// <returns></returns>
    private string toSizeM(int size)
    {
        // Truncates the byte count to hundredths of a MB. Example: 1,572,864 bytes is 1.5 MB, so f
        // is 150 and the result is "1.50". Anything under 10,486 bytes, including 0, is shown as
        // "0.01". N2 also inserts group separators, so 1024 MB is shown as "1,024.00".
        int f = (int)((size / 1024f / 1024f) * 100);

        float tf = f / 100f;

        if (tf < 0.01f)
        {
            tf = 0.01f;
        }

        return string.Format("{0:N2}", tf);
    }

    /// <summary>
    /// 检查预加载
    /// </summary>
    private int loadingSize;
    /// <summary>
    /// Sequential download loop: each call starts one file, and onPreLoadEnd calls back here when
    /// it completes. The loop ends on the call that finds the list empty.
    /// </summary>
    private void checkPreLoad()
    {

        if (preDownList.Count > 0)
        {
            // Clamps the completed count so the shown figure never exceeds the total.
            curLoadedSize = curLoadedSize > preSize ? preSize : curLoadedSize;
            
            string l = toSizeM(curLoadedSize);
            string r = toSizeM(preSize);
            string str = LanUtil.StringProfile(new string[] { LangDefine.getValue(12), "(", l, "M/", r, "M)" });
            
            MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("LoadingScreenWindow", 1, LoadingScreenData.getData(preSize, curLoadedSize, str, 2)));
            AutoUpdateVo uuv = preDownList[0];
            preDownList.RemoveAt(0);
            loadingSize = uuv.size;
           
            // The save happens before the new request, so the written list holds only files
            // already on disk.
            fileCount += 1;
            if (fileCount >= SAVE_INTERVAL)
            {
                fileCount = 0;
                saveFileToLocale(AutoUpdateDefine.localeAllFile, localFileParam.genSaveString());
            }

			// The record travels as the request parameter, so onPreLoadEnd knows which file
			// finished. Errors go to onLoadError and progress to onProcessLoading.
			LoadManager.getInstance().LoadBackGround(uuv.path, onPreLoadEnd, uuv, onLoadError, onProcessLoading, 0);

        }
        else
        {
            // Only the in-memory version advances here. The version file is rewritten by
            // saveLocalResVersion, which the background updater calls once its own list completes.
            localResVersion = webResVersion;
            saveFileToLocale(AutoUpdateDefine.localeAllFile, localFileParam.genSaveString());
            LoadManager.getInstance().onCheckDispose(true, null, false);
			MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("LoadingScreenWindow", 1, LoadingScreenData.getData(preSize, curLoadedSize, LangDefine.getValue(12), 2)));
            isUpdateEnd = 1;
            MsgUtil.callFunc("UPDATE_END");
        }

    }

    /// <summary>
    /// Overwrites the version file with the current localResVersion. checkCreate is false, so an
    /// existing file is replaced.
    /// </summary>
    public void saveLocalResVersion()
    {
        saveToFile(AutoUpdateDefine.localeResFile, localResVersion.ToString(), false);
    }


    /// <summary>
    /// Any foreground download error shows a prompt whose two buttons both quit the application;
    /// the loop is not resumed.
    /// </summary>
    private void onLoadError(LoadRequest request)
    {
        TipsData data = new TipsData();
        data.type = 2;
        data.des = LangDefine.getValue(14);
        data.subName = LangDefine.getValue(1);
        data.onSubClick = onCancel;
        data.onCancelClick = onCancel;
        MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("TipsWindow", 1, data));
    }

    /// <summary>
    /// Shows finished bytes plus the finished fraction of the current file. Example: 2 MB done and
    /// a 1 MB file at 0.5 gives 2.5 MB, clamped to preSize.
    /// </summary>
    private void onProcessLoading(float processValue)
    {
        int tmpLoadedSize = curLoadedSize;

        tmpLoadedSize += (int)(loadingSize * processValue);

        tmpLoadedSize = tmpLoadedSize > preSize ? preSize : tmpLoadedSize;

        string l = toSizeM(tmpLoadedSize);
        string r = toSizeM(preSize);
        string str = LanUtil.StringProfile(new string[] { LangDefine.getValue(12), "(", l, "M/", r, "M)" });

        MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("LoadingScreenWindow", 1, LoadingScreenData.getData(preSize, tmpLoadedSize, str, 2)));
    }

    /// <summary>
    /// 预下载文件结束
    /// </summary>
    private void onPreLoadEnd(LoadRequest param,object paramObj)
    {
		// Only a binary result is saved and counted. If the cast gives null, nothing is recorded,
		// but the loop still moves on to the next file.
		BinrayLoadParam lParam = LoadManager.getInstance().getResource(param, "AutoUpdate") as BinrayLoadParam;

		if (lParam != null)
		{
			AutoUpdateVo uuv = (AutoUpdateVo)paramObj;
			curLoadedSize += uuv.size;

			// The file is written and recorded only when its path resolves inside the resources
			// root. Otherwise its size is still counted.
			if (isInResourcesRoot(uuv.path))
			{
				saveFileToLocale(UrlManager.ResourcesRootPath() + uuv.path, lParam.bytes);
				// The file is recorded in the local list only after its bytes are written, so a
				// saved list never names a file missing on disk.
				localFileParam.setAutpUpdateVo(uuv);
			}
			LoadManager.getInstance().returnResource(lParam, "AutoUpdate", true);
		}

        checkPreLoad();
    }

    /// <summary>
    /// Resolves root plus the relative path to a full path and accepts it only when it is strictly
    /// longer than the root's full path and starts with it (ordinal comparison). "ui/a.bin" stays
    /// inside the root and passes, while "../x" leaves it and fails. Any exception, such as invalid
    /// characters, returns false. An empty root uses the current directory as the base.
    /// </summary>
    private static bool isInResourcesRoot(string relativePath)
    {
        if (string.IsNullOrEmpty(relativePath))
        {
            return false;
        }
        try
        {
            string root = UrlManager.ResourcesRootPath();
            string baseDir = Path.GetFullPath(string.IsNullOrEmpty(root) ? "." : root);
            string target = Path.GetFullPath(root + relativePath);
            return target.Length > baseDir.Length && target.StartsWith(baseDir, System.StringComparison.Ordinal);
        }
        catch (System.Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// 更新本地文件参数
    /// </summary>
    /// <param name="auv"></param>
    public void updateLocalFileParam(AutoUpdateVo auv)
    {
        // Does nothing until the local list is loaded. It is also called from the background
        // writer thread.
        if (localFileParam != null)
        {
            localFileParam.setAutpUpdateVo(auv);
        }
    }

    /// <summary>
    /// 文件文件到本地
    /// </summary>
    public void saveFileToLocalAfterBgLoaded()
    {
        // Serialises the local list and overwrites the local file list on disk. It does nothing
        // before that list is loaded.
        if (localFileParam == null)
        {
            return;
        }
        string str = localFileParam.genSaveString();
        saveFileToLocale(AutoUpdateDefine.localeAllFile, str);
    }

    /// <summary>
    /// Creates the parent directory if needed. With checkCreate true, an existing file is left
    /// untouched. Otherwise CreateText replaces the file's content with the content plus a newline.
    /// </summary>
    private void saveToFile(string str,string content,bool checkCreate = false)
    {
        FileInfo t = new FileInfo(str);
        if (!t.Directory.Exists)
        {
            t.Directory.Create();
        }

        if (checkCreate && t.Exists)
        {
            return;
        }

        StreamWriter sw;

        if (!t.Exists)
        {
            sw = t.CreateText();

        }
        else
        {
            sw = t.CreateText();
        }

        sw.Write(content);
        sw.WriteLine();
        sw.Close();
        sw.Dispose();

    }

    /// <summary>
    /// Null or zero-length bytes are skipped, so an empty download never creates a file. An
    /// existing file is deleted before the new bytes are written.
    /// </summary>
    public void saveFileToLocale(string path, byte[] bytes)
    {
        if (bytes == null)
        {
            return;
        }
        if (bytes.Length > 0)
        {
            FileInfo t = new FileInfo(path);
            if (!t.Directory.Exists)
                t.Directory.Create();

            if (File.Exists(path))
            {
                File.Delete(path);
            }
            File.WriteAllBytes(path, bytes);
        }

    }

    /// <summary>
    /// A null or empty string is skipped, so an empty serialised list never overwrites the file on
    /// disk.
    /// </summary>
    public void saveFileToLocale(string path, string str)
    {
        if (str == null)
        {
            return;
        }
        if (str.Length > 0)
        {
            FileInfo t = new FileInfo(path);
            if (!t.Directory.Exists)
                t.Directory.Create();
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            File.WriteAllText(path, str,System.Text.Encoding.UTF8);

        }
    }
}
