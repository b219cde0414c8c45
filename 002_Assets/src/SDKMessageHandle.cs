/*
 * Parses messages of the form "type;payload", where type is the integer value of an
 * SDKMessageType, and acts on network state changes, platform login data, phone info, logout and
 * user switching. A login stores pid and gid on PlayerData. Only when no user id is set does it
 * build the session-check URL through SDKPlatform.analytical and then fire
 * LOGIN_BACK_SEVER_SELECTED. When the network drops it closes the connections and shows a retry
 * dialog whose button calls reLogin.
 */
using UnityEngine;
using System.Collections.Generic;

public class SDKMessageHandle
{
    public static bool HandleMessage(string msg)
    {
        // Exactly one ';' is required. A payload containing another ';' makes the split yield
        // three or more parts, and the message is rejected with false.
        string[] strs = msg.Split(';');
        if (strs.Length != 2)
        {
            return false;
        }


            // int.Parse throws on a non-numeric type, and nothing here catches it. A numeric value
            // with no matching case falls through and returns false.
            SDKMessageType type = (SDKMessageType)int.Parse(strs[0]);
            string res = strs[1];
            switch (type)
            {
                case SDKMessageType.ON_CHANGE_NET_STATE:    //网路状态
                    SDKInfo.NetState = res;
                    // "null" is compared as literal text. The dialog appears only while
                    // GlobalVar.reconnect is 0.
                    if (res == "null" && GlobalVar.reconnect == 0)
                    {
                        beforeReLogin();
                        TipsData data = new TipsData();
                        data.type = 2;
                        data.des = LangDefine.getValue(6);
                        data.subName = LangDefine.getValue(5);
                        data.onSubClick = reLogin;
                        MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("TipsWindow", 1, data));
                    }
                    return true;
                case SDKMessageType.ON_LOGIN:        //自己平台登录
                    // A pid or gid that is missing or non-numeric is reset to 0; the previous
                    // value is not kept.
                    Dictionary<string, string> dic = LanUtil.decodeSdkString(res);
                    if (dic.ContainsKey("pid"))
                    {
                        string pidStr = dic["pid"];
                        int pid = 0;
                        bool isPid = int.TryParse(pidStr, out pid);
                        if (isPid)
                        {
                            PlayerData.getInstance().pid = pid;
                        }
                        else
                        {
                            PlayerData.getInstance().pid = 0;
                        }
                        
                    }
                    else
                    {
                        PlayerData.getInstance().pid = 0;
                    }
                    if (dic.ContainsKey("gid"))
                    {
                        string gidStr = dic["gid"];
                        int gid = 0;
                        bool isGid = int.TryParse(gidStr, out gid);
                        if (isGid)
                        {
                            PlayerData.getInstance().gid = gid;
                        }
                        else
                        {
                            PlayerData.getInstance().gid = 0;
                        }
                        
                    }
                    else
                    {
                        PlayerData.getInstance().gid = 0;
                    }
                    // When ServerConfig.userID is already non-empty, the message is acknowledged
                    // without rebuilding the URL or firing LOGIN_BACK_SEVER_SELECTED.
                    if (!string.IsNullOrEmpty(ServerConfig.userID))
                        return true;
                    if (!SDKPlatform.analytical(res))
                        return true;
                    MsgUtil.callFunc("LOGIN_BACK_SEVER_SELECTED");
                    return true;
                case SDKMessageType.ON_NOTIFICATION:
                    return true;
                case SDKMessageType.ON_GET_PHONE_INFO:
                    SDKInfo.SetPhoneInfo(res);
                    return true;
                case SDKMessageType.ON_LOGOUT:
                    ConnectionManager.getInstace().sdkLoginOut();
                    return true;
                case SDKMessageType.ON_CHANGE_USER:
                    ServerConfig.userID = "";
                    // userID is cleared before logout. switchingUserInfo keeps the payload
                    // prefixed with "2;", the same "type;payload" shape as an incoming message.
                    ServerConfig.switchingUserInfo = 2 + ";" + res;
                    ConnectionManager.getInstace().sdkLoginOut();
                    return true;
                case SDKMessageType.ON_CLICK_RETRY:

                    return true;
            }
      

        return false;
    }

    private static void beforeReLogin()
    {
        // Closes connection channels 1 through 4 before the retry dialog is shown.
        ConnectionManager.getInstace().closeConnenction(1);
        ConnectionManager.getInstace().closeConnenction(2);
        ConnectionManager.getInstace().closeConnenction(3);
        ConnectionManager.getInstace().closeConnenction(4);
    }

    private static void reLogin(object o)
    {
        MsgUtil.callFunc("RELOGIN");
        // While NetState is still "null", the same dialog is shown again with reLogin as its
        // handler, so the retry loop repeats until the state changes.
        if (SDKInfo.NetState == "null")
        {
            TipsData data = new TipsData();
            data.type = 2;
            data.des = LangDefine.getValue(6);
            data.subName = LangDefine.getValue(5);
            data.onSubClick = reLogin;

            MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("TipsWindow", 1, data));
        }
    }

}
