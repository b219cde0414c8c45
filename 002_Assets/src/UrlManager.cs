/*
 * Builds resource URLs and file paths for each runtime platform. For each file it chooses a
 * source: the packaged files, the app's local storage or the CDN server. isNewestFileInInlay
 * compares versions and md5 values held by AutoUpdateManager and returns one of those sources as a
 * type code. getResByType turns that code into a root URL and appends the file name. The server
 * URL is cached after the first getUrl call, and setting serverRootPath clears it. The other
 * helpers add platform suffixes and folder prefixes for lua, config, audio, image and model files.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UrlManager
{
    public const string resName = "hmlResources";
    private static string serverResourcesPath = "";
    private const string extensionName = ".unity3d";
    private const string FIX_HTTP = "http://";
    private const string FIX_RESOURCE = "/hmlResources";
    private const string FIX_SLANT = "/";
    private const string FIX_FILE_PATH = "file://";
    private const string FIX_ANDROID_P = "jar:file://";
    private const string FIX_ANDROID = "!/assets/hmlResources";
    private const string FIX_SD = "/StreamingAssets/hmlResources";
    private const string FIX_IPHONE = "/Raw/hmlResources";
    private const string FIX_ANDROID_END = ".ab";
    private const string FIX_WEB_END = ".web";
    private const string FIX_IPHONE_END = ".os";
    private const string FIX_ANDROID_S = "!/assets/";
    private const string FIX_WEB_S = "/StreamingAssets/";
    private const string FIX_IPHONE_S = "/Raw/";
    private static string FIX_CONFIGS = "/configs";
    private static string FIX_AUDIO = "/audio";
    private static string FIX_IMAGES = "/images";
    private static Dictionary<string, object> loacalResPaths = null;

    public static bool serverRes
    {
        get
        {
            // Returns false on Android, iPhone and the OSX editor, and true on every other
            // platform; getResByType then loads everything on those other platforms from the
            // server.
            if (Application.platform == RuntimePlatform.Android)
            {
                return false;
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXEditor)
            {
                return false;
            }
            return true;
        }
    }

    public static void initLocalResPath()
    {
        // Only the Windows editor loads the localRes text asset, and only once, as a JSON object
        // mapping file names to local paths. When the asset is missing the map stays null and no
        // path is overridden.
        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            if (loacalResPaths==null)
            {
                TextAsset ta = Resources.Load<TextAsset>("localRes");
                if (ta != null)
                {
                    loacalResPaths = MiniJSON.Json.Deserialize(ta.text) as Dictionary<string, object>;
                }
            }
     }
    }

    public static string serverRootPath {
        get {
            return SceneData.serverRootPath;
        }
        set {
            SceneData.serverRootPath = value;
            // Clearing the cached URL makes the next getUrl rebuild it from the new root.
            serverResourcesPath = "";
        }
    }


    public static string getUrl()
    {
        if (serverResourcesPath == "")
        {
            serverResourcesPath = LanUtil.StringProfile(FIX_HTTP, ServerConfig.cdn_server, serverRootPath, FIX_RESOURCE);
        }
        return serverResourcesPath;
    }

    public static string getNewTime()
    {
        return "?" + DateTime.Now.Ticks;
    }

    //获取包内相对路径
    public static string GetInlayFilePath(string path)
    {
        string inlayPath = "";
        if (Application.platform == RuntimePlatform.Android)
        {
            inlayPath = LanUtil.StringProfile(FIX_ANDROID_P, Application.dataPath, FIX_ANDROID_S, path);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            inlayPath = LanUtil.StringProfile(FIX_FILE_PATH, Application.dataPath, FIX_IPHONE_S, path);
        }
        else
        {
            inlayPath = LanUtil.StringProfile(FIX_FILE_PATH, Application.dataPath, FIX_WEB_S, path);
        }
        return inlayPath;
    }

    /**
     * 0-包内最新文件
     * 1-本地存储最新
     * 2-服务器最新
     * */
    public static int isNewestFileInInlay(string url)
    {
        // Any url containing autoUpdate returns 0 at once. Until AutoUpdateManager has loaded its
        // file versions, the login, role and loading background images also return 0, without any
        // version data being consulted.
        if (url.IndexOf("autoUpdate") != -1)
        {
            return 0;
        }

        if (!AutoUpdateManager.getInstance().fileVersionLoaded)
        {
            if (url.IndexOf("login_bg.jpg") != -1 || url.IndexOf("role_bg.jpg") != -1 || url.IndexOf("autoUpdate") != -1 || url.IndexOf("loading1.jpg") != -1)
            {
                return 0;
            }
        }

        bool isWifi = SDKInfo.isWifi() || AutoUpdateManager.getInstance().allowLoadNotWifi;
        AutoUpdateVo inlayVo = AutoUpdateManager.getInstance().getInlayFileVo(url);
        AutoUpdateVo localVo = AutoUpdateManager.getInstance().getLocalFileVo(url);
        AutoUpdateVo webVo = AutoUpdateManager.getInstance().getWebFileVo(url);

        long inlayVersion = AutoUpdateManager.getInstance().inlayResVersion;
        long localVersion = AutoUpdateManager.getInstance().localResVersion;
        long webversion = AutoUpdateManager.getInstance().webResVersion;

        // When no source has an md5 for the file, it is taken from the server.
        if (inlayVo.md5 == null && localVo.md5 == null && webVo.md5 == null)
        {
            return 2;
        }

        // newVersion is the highest of the three versions. A source wins outright only if its
        // version equals that maximum and it has the file, and ties go to the package first.
        // Example: inlay 3, local 5, web 5, with a local md5. The local copy is used only if its
        // md5 matches the web one or the web has none; otherwise the server copy is chosen.
        long newVersion = inlayVersion > localVersion ? inlayVersion : localVersion;
        newVersion = newVersion > webversion ? newVersion : webversion;

        if (newVersion == inlayVersion && inlayVo.md5 != null)
        {
            return 0;
        }
        else if (newVersion == localVersion && localVo.md5 != null)
        {
            if (localVo.md5 == webVo.md5 || webVo.md5 == null)
            {
                return 1;
            }
            else
                return 2;
        }

        // Reached when the newest version belongs to a source that lacks the file. A package or
        // local copy identical to the web copy by md5 is used; otherwise the file comes from the
        // server.
        if (inlayVo.md5 != null && inlayVo.md5 == webVo.md5)
        {
            return 0;
        }

        if (localVo.md5 != null && localVo.md5 == webVo.md5)
        {
            return 1;
        }

        return 2;
    }

    /**
     *得到资源真实路径
     *fileName 资源名称
     *isInlayPath 是否为包内路径
     * */
    public static UrlStruct GetRealResourcesRootPath(String fileName = "", bool isInlayPath = false)
    {
        int type =0;
        if (fileName == "")
        {
            // With no file name there is nothing to compare, so the flag picks the root: 0 for the
            // package and 1 for local storage.
            type = isInlayPath ? 0 : 1;
        }
        else
        {
            type = isNewestFileInInlay(fileName);
        }
        return getResByType(fileName, type);
    }

    public static UrlStruct getResByType(String fileName = "", int loadType = 0)
    {
        UrlStruct urlStruct = new UrlStruct(); 
        String url = "";
        // On server-loading platforms, and for type 2, the result is always type 2 with the CDN
        // root. Otherwise type 0 maps to the packaged hmlResources folder and any other type to
        // hmlResources under persistentDataPath.
        if (serverRes || loadType == 2)
        {
            loadType = 2;
            url = getUrl();
        }
        else
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                if (loadType == 0)
                {
                    url = LanUtil.StringProfile(FIX_ANDROID_P, Application.dataPath, FIX_ANDROID);
                }
                else
                {
                    url = LanUtil.StringProfile(FIX_FILE_PATH, Application.persistentDataPath, FIX_RESOURCE);
                }
            }
            else if (Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.WindowsEditor)
            {
                url = getUrl();
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXEditor)
            {
                if (loadType == 0)
                {
                    url = LanUtil.StringProfile(FIX_FILE_PATH, Application.dataPath, FIX_IPHONE);
                }
                else
                {
                    url = LanUtil.StringProfile(FIX_FILE_PATH, Application.persistentDataPath, FIX_RESOURCE);
                }
            }          
        }

        // fileName is appended with no separator, so a name such as /configs/a.web follows the
        // root URL directly.
        String realPath = url + fileName;

        if (Application.platform == RuntimePlatform.WindowsEditor && loacalResPaths!=null && loadType ==2)
        {
            if (loacalResPaths.ContainsKey(fileName))
                realPath = FIX_FILE_PATH + loacalResPaths[fileName];
        }

        urlStruct.type = loadType;
        urlStruct.rsUrl = realPath;
        return urlStruct;
    }

    public static string fixFileSuffix(string path)
    {
        // The bundle suffix is .ab on Android, .os on iPhone and the OSX editor, and .web
        // everywhere else.
        if (Application.platform == RuntimePlatform.Android)
        {
            return LanUtil.StringProfile(path, FIX_ANDROID_END);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXEditor)
        {
            return LanUtil.StringProfile(path, FIX_IPHONE_END);
        }
        else
        {
            return LanUtil.StringProfile(path, FIX_WEB_END);
        }
    }

    /**
     * @param path 资源路径
     * */
    public static string GetServerFilePath(string path)
    {
        // Always returns a server URL; the per-file source choice of GetRealResourcesRootPath is
        // skipped.
        return getUrl() + path;
    }

    /* 应用资源根目录路径 */
    public static string ResourcesRootPath()
    {
        string path = "";
        if (Application.platform == RuntimePlatform.Android)
        {
            path = LanUtil.StringProfile(Application.persistentDataPath, FIX_RESOURCE);
        }
        else if (Application.platform == RuntimePlatform.WindowsWebPlayer)
        {
            path = getLocalResourcePath();
        }
        else if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer)
        {
            path = getLocalResourcePath();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXEditor)
        {
            path = LanUtil.StringProfile(Application.persistentDataPath, FIX_RESOURCE);
        }
        return path;
    }

    /* windows web测试发布本地路径 */
    public static string getLocalResourcePath()
    {
        string path = "";
        // Drops the last two segments of dataPath and appends /hmlResources, so C:/a/b/Assets
        // becomes C:/a/hmlResources. A dataPath with fewer than two slashes makes Substring throw.
        path = Application.dataPath.Substring(0, Application.dataPath.LastIndexOf("/"));
        path = path.Substring(0, path.LastIndexOf("/"));
        path = LanUtil.StringProfile(path, FIX_RESOURCE);
        return path;
    }

    public static string getLuaPath(string path)
    {
        // luaDecodeType 2 uses .data files under /lua/; any other value uses the platform bundle
        // suffix.
        if (GlobalVar.luaDecodeType == 2)
        {
            return "/lua/" + LanUtil.StringProfile(path,".data");
        }
        else
        {
            return "/lua/" + fixFileSuffix(path);
        }
    }

    public static string GetConfigPath(string path)
    {
        // Unpacked builds read the raw .lua config and packed builds the suffixed bundle, both
        // under /configs/.
        if (GlobalVar.unpack)
        {
            return LanUtil.StringProfile(FIX_CONFIGS, "/", path + ".lua");
        }
        else
        {
            return LanUtil.StringProfile(FIX_CONFIGS, "/", fixFileSuffix(path));
        }
    }

    public static string GetAudioPath(string id)
    {
        return LanUtil.StringProfile(FIX_AUDIO, "/", fixFileSuffix(id));
    }

    public static string GetImagesPath(string path)
    {
        return LanUtil.StringProfile(FIX_IMAGES, "/", path);
    }

    public static string ModelPath(string path, string floder)
    {
        return LanUtil.StringProfile(floder, "/", fixFileSuffix(path));
    }
}
