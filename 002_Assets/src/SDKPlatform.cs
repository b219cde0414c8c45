/*
 * Reads the platform settings from the sdkConfig string and exposes them as static properties
 * whose values live in SceneData. Init runs once: it creates SDKInterface, which loads sdkConfig,
 * then takes field 0 as the package-all flag, field 1 as the platform name, and fields 2 and 3 as
 * channel and market. analytical builds the session-check URL used at login, and GetPackageName
 * derives a channel label from platform and market.
 */
using UnityEngine;
using System;

public class SDKPlatform
{
    public static SDKPlatformType CUR_PLATFORM
    {
        get { return (SDKPlatformType)SceneData.CUR_PLATFORM; }
        set { SceneData.CUR_PLATFORM = (int)value; }
    }

    public static bool IsPackageAll
    {
        get { return SceneData.isPackageAll; }
        set { SceneData.isPackageAll = value; }
    }

    private static bool isInit = false;

    public static void Init()
    {
        LogManager.getInstance().showLog("Init:" + isInit);
        // isInit is set before the work starts, so a later call returns immediately even if this
        // one throws.
        if (isInit)
            return;
        isInit = true;

        SDKInterface.Create();
        LogManager.getInstance().showLog("SDKInterface.Create");
        string[] strs;
        if (string.IsNullOrEmpty(SDKInterface.SdkConfig))
        {
            SDKInterface.Print("未读取到sdkConfig配置文件 --");
            return;
        }

        strs = SDKInterface.SdkConfig.Split(' ');
        //读取普通/打包状态
        IsPackageAll = bool.Parse(strs[0]);
        if (!strs[1].ToLower().Equals("nosdk"))
        {
            LogManager.getInstance().showLog("SDKInterface.nosdk");
            // Enum.Parse ignores case and throws on an unknown name. "nosdk" in any letter case
            // leaves CUR_PLATFORM unchanged.
            CUR_PLATFORM = (SDKPlatformType)System.Enum.Parse(typeof(SDKPlatformType), strs[1], true);
            if (strs.Length > 2)
            {
                ServerConfig.channel = strs[2];
                ServerConfig.market = int.Parse(strs[3]);
            }
        }

        // For platforms other than yijie, ChannelID is the market number as text; yijie asks the
        // native side instead.
        if (CUR_PLATFORM != SDKPlatformType.yijie)
            ChannelID = ServerConfig.market + "";
        else
            SDKInterface.GetChannelID();
    }

    public static bool analytical(string info)
    {
        string infos = "";
        string iStr = null;
        // iStr starts as null, and += with null produces just the appended text.
        if (!string.IsNullOrEmpty(ServerConfig.IMEI))
            iStr += "&imei=" + ServerConfig.IMEI;
        iStr += "&package=" + ServerConfig.market + "&v=" + Version.SHOW_VERSION;
        switch (CUR_PLATFORM)
        {


            case SDKPlatformType.nosdk:
                // nosdk builds its own query from ServerConfig values; every other platform uses
                // the SDK payload as given.
                infos = "r=huamulan&platform=" + ServerConfig.paltform + "&timestamp=" + ServerConfig.time + "&openid="
                        + ServerConfig.userID + "&sign=" + ServerConfig.sign + "&flag=" + ServerConfig.flag;
                break;
            default:
                infos = info;
                break;
        }
        ServerConfig.serverURL = "http://" + ServerConfig.center_server + "/hhsy/api/check_session.php?" + infos + iStr;
        
        Debug.Log("Login--" + ServerConfig.serverURL);
        SDKInterface.Print("Login--" + ServerConfig.serverURL);
        return true;
    }

    /// <summary> 用来区分当前渠道 </summary>
    public static string GetPackageName()
    {
        string packageName;
        if (CUR_PLATFORM != SDKPlatformType.yijie)
        {
            packageName = CUR_PLATFORM == SDKPlatformType.nosdk ? "nosdk" : CUR_PLATFORM.ToString();
            // For example, platform D37 with market 12 gives "D37_12"; a market of 0 adds no
            // suffix.
            if (ServerConfig.market != 0)
                packageName += "_" + ServerConfig.market;
        }
        else
        {
            packageName = ChannelID;
        }
        return packageName;
    }

    public static string ChannelID
    {
        get { return SceneData._channelID; }
        set { SceneData._channelID = value; }
    }
}
