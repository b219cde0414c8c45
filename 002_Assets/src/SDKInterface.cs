/*
 * Connects the game to a native Android SDK. A single persistent GameObject hosts this component,
 * and static wrappers forward named calls, with at most one argument, to the current Unity
 * activity. Create must run first: it builds the object, calls the native Init and reads a
 * space-separated sdkConfig text resource whose fifth and sixth fields set the config version and
 * the effect flag. For the D9377 and D37 platforms, Pay first requests an order id from the center
 * server over HTTP and only then calls native Pay. A server.data file in persistent storage
 * carries the sign value between writeServerSignToLog, serverSign and RemoveServerLog.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using MiniJSON;
using System.IO;

public class SDKInterface : MonoBehaviour
{
    /// <summary>
    /// In the code shown, this value is used only as the number of FixedUpdate ticks that the
    /// back-key debounce lasts.
    /// </summary>
    private const int EXCHANGE_RATE = 10;
    //应用宝登录市场
    private static List<int> YYBLoginMarket = new List<int>();
    //需要展示的登出按钮的市场
    private static List<int> needLoginOut = new List<int>();
    //需要显示中心界面的市场
    private static List<int> needCenterMarket = new List<int>();
    //应用宝不需要上报创建角色
    private static List<int> yywDontCreateRole = new List<int>();
    //应用宝不需要上报等级提升
    private static List<int> yywDontUpdateLevel = new List<int>();
    //是否创建角色
    public static bool IsCreateRole = false;
    //新增用户时间戳
    public static string CreateRoleTime = TimeTransform.GetUnix();

    //appStore的长连接支付方式的市场
    private static List<int> appStorePayRate = new List<int>();

    /// <summary> 判断是否appstore包 </summary>
    public static bool IsAppStoreRate
    {
        get
        {
            // Each market flag (this one, IsYYBLogin, IsNeedLoginOut, IsNeedShowCenter) is true
            // exactly when its list contains the current ServerConfig.market.
            if (appStorePayRate.Contains(ServerConfig.market))
                return true;
            return false;
        }
    }


    //是否需要特效，由sdkConfig配置

    public static bool IsDontNeedEffect = false;


    /// <summary>
    /// Create sets this once. Until then it is null, so Instance returns null.
    /// </summary>
    private static SDKInterface instance;

    //应用宝支付跳转网站
    private static string yybUrl;

    //serverLog地址
    private static string serverLogPath;

    private static string sdkConfig;
    public static string SdkConfig
    {
        get
        {
            return sdkConfig;
        }
        set
        {
            sdkConfig = value;
        }
    }

    //sdk版本号
    public static string sdkConfigVersion;

    private int money;

    //应用宝登录
    public static bool IsYYBLogin
    {
        get
        {
            if (YYBLoginMarket.Contains(ServerConfig.market))
                return true;
            return false;
        }
    }

    public static bool IsNeedLoginOut
    {
        get
        {
            if (needLoginOut.Contains(ServerConfig.market))
                return true;
            return false;
        }
    }

    public static bool IsNeedShowCenter
    {
        get
        {
            if (needCenterMarket.Contains(ServerConfig.market))
                return true;
            return false;
        }
    }
    //OPPO返回手机imei
    public static string openId = "";

    public static SDKInterface Instance
    {
        get { return instance; }
    }

    public static void Create()
    {
        // This guard makes Create idempotent: a second call does nothing, and the config is not
        // read again.
        if (instance == null)
        {
            GameObject sdkInterfaceObject = new GameObject("SDKInterface");
            // DontDestroyOnLoad keeps the component and its FixedUpdate alive across scene
            // changes.
            DontDestroyOnLoad(sdkInterfaceObject);
            instance = sdkInterfaceObject.AddComponent<SDKInterface>();
            // Init runs before the config is read, so the native Init call happens regardless of
            // what sdkConfig contains.
            Init();

            //sdkConfigVersion
            TextAsset sdkConfigText = Resources.Load<TextAsset>("loading/sdkConfig");
            // A missing or empty asset leaves any value already in SdkConfig untouched.
            if (sdkConfigText != null && !string.IsNullOrEmpty(sdkConfigText.text))
                SDKInterface.SdkConfig = sdkConfigText.text;

            // Without a config, effects stay enabled, sdkConfigVersion stays unset, and the method
            // returns early.
            if (string.IsNullOrEmpty(SdkConfig))
            {
                Print("未读取到sdkConfig配置文件");
                IsDontNeedEffect = false;
                return;
            }

            // Fields are separated by single spaces. SDKPlatform.Init reads indexes 0 to 3, and
            // this method reads index 4 (version) and index 5 (effect flag). For example, "false
            // nosdk a 5 cfg1 True" sets sdkConfigVersion to "cfg1" and IsDontNeedEffect to true.
            string[] sdkConfigSplit = SdkConfig.Split(' ');

            //version
            if (sdkConfigSplit.Length > 4)
                sdkConfigVersion = sdkConfigSplit[4];

            if (sdkConfigSplit.Length > 5)
            {
                bool isDonNeedEffect = false; 
                // TryParse accepts "true" or "false" in any letter case. An unparsable sixth field
                // leaves IsDontNeedEffect unchanged.
                bool isSuccess = bool.TryParse(sdkConfigSplit[5], out isDonNeedEffect);
                if (isSuccess)
                {
                    IsDontNeedEffect = isDonNeedEffect;
                }
            }
        }
    }

    /// <summary>
    /// 支付
    /// </summary>
    /// <param name="goldNum">元宝数</param>
    public void Pay(int goldNum, int money, int waresid = 0)
    {
        // waresid is only logged; it plays no part in the request.
        Debug.Log("Pay" + goldNum + "  " + money + "   " + waresid);

        RoleData roleData = PlayerData.getInstance().data;
        // info is "sign|market". It goes into the ext query parameter and into the payload later
        // passed to native Pay.
        string info = ServerConfig.sign + "|" + ServerConfig.market;
        // The platform branch below appends its route name right after "r=".
        string url = "http://" + ServerConfig.center_server + "/hhsy/api/pay_callback.php?r=";

        string serverName = LanUtil.getValue("100211");
        string leagueName = roleData.league_name;
        string roleName = roleData.nickname;
        if (roleName.Split(' ').Length > 1)
            roleName = roleName.Split(' ')[1];

        int vipLv = PlayerData.getInstance().vipData.viplv;
        if (string.IsNullOrEmpty(leagueName))
            leagueName = LanUtil.getValue("105310");

        string sname = ServerConfig.serverName;
        if (sname.Split(' ').Length > 1)
        {
            sname = ServerConfig.serverName.Split(' ')[0] + "-" + ServerConfig.serverName.Split(' ')[1];
        }

        string url37;
        string channelId;
        string imei = ServerConfig.IMEI;

        if (string.IsNullOrEmpty(imei))
            imei = "";
        // Only yijie, D9377 and D37 have branches. On any other platform this method logs and then
        // does nothing.
        switch (SDKPlatform.CUR_PLATFORM)
        {
            case SDKPlatformType.yijie:
                url = url + "1sdk";
                // yijie skips the order-id request: native Pay receives "money serverName sign
                // url" as a single space-separated string.
                Pay(string.Format("{0} {1} {2} {3}", money, serverName, ServerConfig.sign, url));
                break;
            //9377充值
            case SDKPlatformType.D9377:
                Debug.Log("支付   : D9377");
                url = url +
                        String.Format("9377&getOrderId=1&mac={0}&imei={1}&ext={2}",
                            SDKInfo.MACAddress, imei, info + "|" + ServerConfig.userID + "|" + roleData.roleId);
                // The payload is "money goldNum sign|market". GetOrderId adds role and server
                // fields to the URL, and loadServerComplete appends the order id. For example,
                // money 6, gold 60, sign S and market 3 give "6 60 S|3".
                GetOrderId(money + " " + goldNum + " " + info, url);

                break;

            case SDKPlatformType.D37:
                // ServerConfig.Callback37 supplies the route after "r=" for D37, in place of the
                // fixed "9377" used above.
                url37 = ServerConfig.Callback37;
                Debug.Log("支付   : 37callback channel =" + ServerConfig.Callback37);
                channelId = url37;

                // ext is built as sign|market|userID|roleId, the same layout as the D9377 branch.
                url = url
                        + String.Format(channelId + "&getOrderId=1&mac={0}&imei={1}&ext={2}",
                            SDKInfo.MACAddress, imei,
                            new StringBuilder(info).Append("|").Append(ServerConfig.userID).Append("|")
                                .Append(roleData.roleId)
                                .ToString());
                GetOrderId(money + " " + goldNum + " " + info, url);

                break;
        }
    }

    private void GetPayType(string url, string info)
    {
        // info is passed through as the callback parameter. GetPayTypeComplete puts the server's
        // "status" value in front of it and sends the result to native Pay.
        LoadManager.getInstance().LoadJson(url, GetPayTypeComplete,
          info, GetPaytypeError, null, 300);
    }


    private void GetPayTypeComplete(LoadRequest lr, System.Object paramObj)
    {
        // The "pay" key must match the returnResource call that releases this resource.
        JsonLoadParam oparam = LoadManager.getInstance().getResource(lr, "pay") as JsonLoadParam;
        Dictionary<string, object> dic = MiniJSON.Json.Deserialize(oparam.text) as Dictionary<string, object>;
        string channelId = JsonUtil.getString(dic, "status");
        Pay(channelId + " " + paramObj);
        LoadManager.getInstance().returnResource(oparam, "pay");
    }

    private void GetPaytypeError(LoadRequest request)
    {

    }

    private static void Init()
    {
        // Calls the native "Init" method with no argument.
        CallSDKInterface("Init", null);
    }

    public static void Login(string platform = null)
    {
        CallSDKInterface("Login", platform);
    }

    public static void LoginOut()
    {
        CallSDKInterface("LoginOut");
    }

    public static void ShowCenter()
    {
        CallSDKInterface("ShowCenter");
    }

    public static void Exit()
    {
        CallSDKInterface("Exit");
    }

    public static void ShieldPush(bool isShield)
    {
        // The bool is sent as the text "True" or "False".
        CallSDKInterface("ShieldPush", isShield + "");
    }

    private static void Pay(string param)
    {
        CallSDKInterface("Pay", param);
    }

    public static void PopupDialog(string title, string content)
    {
        CallSDKInterface("PopupDialog", title + " " + content);
    }

    /// <summary>
    /// android复制文字
    /// </summary>
    /// <param name="text">复制的文字</param>
    public static void copyToClipboard(string text)
    {
        CallSDKInterface("setClipboard", text);
    }

    //应用宝语音识别
    static int index;

    public static void onBeginSpeaking(int id)
    {
        // The id is stored in a static field so SpeechRecognition can tag the recognized text with
        // it. Only one speaking session is tracked at a time.
        index = id;
        CallSDKInterface("onBeginSpeaking");
    }

    public static void onStopSpeaking()
    {
        CallSDKInterface("onStopSpeaking");
    }

    private static void CallSDKInterface(string methodName, object param = null)
    {
        // On every platform other than Android this method does nothing, so these calls are silent
        // in the editor. Each call looks up the current activity through UnityPlayer and invokes
        // the Java method by name, and the using blocks release the JNI references. A null param
        // selects the zero-argument call; otherwise param is passed as-is, so UpdateLevel sends an
        // int, not text.
        if (Application.platform == RuntimePlatform.Android)
        {
            using (AndroidJavaClass activityClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject activityObj = activityClass.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    if (param == null)
                        activityObj.Call(methodName);
                    else
                        activityObj.Call(methodName, param);
                }
            }
            LogManager.getInstance().showLog("CallSDKInterface:" + methodName);
        }


    }

    //被废弃
    private void GetOrderFromPhp(string text)
    {
        string openID = ServerConfig.userID.Split('_')[1];
        LoadManager.getInstance()
            .LoadJson(
                "http://203.0.113.10/hhsy/api/pay_callback.php?" +
                 "r=vivo&type=PUSH" +
                 String.Format("&money={0}&ext={1}|{2}|{3}",
                 text.Split(' ')[2], ServerConfig.sign, ServerConfig.market, openID),
            loadServerComplete, text, loadServerError);
    }

    private void GetOrderId(string str, string url)
    {
        RoleData roleData = PlayerData.getInstance().data;
        // Nickname and server name are URL-encoded because they can contain spaces; the numeric
        // ids are inserted as they are.
        url += String.Format("&roleID={0}&roleName={1}&serverID={2}&serverName={3}",
                                        roleData.roleId, DataUtils.UrlEncode(roleData.nickname), ServerConfig.serverId,
                                        DataUtils.UrlEncode(ServerConfig.serverName));

        Debug.Log("请求订单url   : " + url);

        // str, the pay payload, travels as the callback parameter, and loadServerComplete appends
        // the order id to it.
        LoadManager.getInstance().LoadJson(url, loadServerComplete, str, loadServerError);
    }

    private void loadServerComplete(LoadRequest lr, System.Object paramObj)
    {
        JsonLoadParam oparam = LoadManager.getInstance().getResource(lr, "pay") as JsonLoadParam;
        string detail = "";
        Dictionary<string, object> dic = MiniJSON.Json.Deserialize(oparam.text) as Dictionary<string, object>;
        string payInfo = paramObj as string;
        // A non-empty "error" field stops the payment, and nothing is sent to native Pay.
        string errorText = JsonUtil.getString(dic, "error");
        if (!string.IsNullOrEmpty(errorText))
        {
            Print("请求订单号失败：" + errorText);
        }

        else
        {
            string orderId = JsonUtil.getString(dic, "orderId");
            // For example, payInfo "6 60 S|3" with orderId "A1" gives "6 60 S|3 A1" as the native
            // Pay argument.
            detail = payInfo + " " + orderId;

            Print("detail=" + detail);
            Debug.Log("detail=" + detail);
            CallSDKInterface("Pay", detail);
            LoadManager.getInstance().returnResource(oparam, "pay");
        }
    }

    /// <summary>
    /// Calls the pay callback route named by ServerConfig.paltform with the order id and amount.
    /// There is no completion handler, so only loadServerError reacts.
    /// </summary>
    private void testEditorRecharge(string orderId, int rechargeNum)
    {
        string url = "http://" + ServerConfig.center_server + "/hhsy/api/pay_callback.php?r=";
        url += string.Format("{0}&extraInfo={1}&amount={2}", ServerConfig.paltform, orderId, rechargeNum);
        LoadManager.getInstance().LoadJson(url, null, null, loadServerError);
    }

    private void loadServerError(LoadRequest error)
    {
        Print("请求订单错误--" + error.requestURl);
    }

    //创建角色
    internal static void createRole()
    {
        SDKPlatformType platformType = SDKPlatform.CUR_PLATFORM;


    }

    private int count = 0;

    /// <summary>
    /// After Escape or Menu triggers Exit, count rises by one each tick until it passes
    /// EXCHANGE_RATE and resets to 0; key presses are ignored during that time. For example, a
    /// press sets count to 1, and it resets on the tick where it reaches 11.
    /// </summary>
    private void FixedUpdate()
    {
        if (count > 0)
        {
            count++;
            if (count > EXCHANGE_RATE)
                count = 0;
        }
        else
        {
            if (Input.GetKeyDown(KeyCode.Escape) || (Input.GetKeyDown(KeyCode.Menu) && count == 0))
            {
                count++;
                SDKInterface.Exit();
            }
        }
    }

    public string message = "";

    /// <summary>
    /// Empty messages are dropped. HandleMessage's bool result is ignored here.
    /// </summary>
    public void OnMessage(string msg)
    {
        if (string.IsNullOrEmpty(msg))
            return;
        SDKMessageHandle.HandleMessage(msg);
        Print(msg);
    }

    private string advChnnelID = "";

    public void acceptADVID(string msg)
    {
        if (string.IsNullOrEmpty(msg))
            return;
        advChnnelID = msg;
    }

    /// <summary>
    /// The body is empty, so anything routed through Print is discarded; only the Debug.Log calls
    /// reach the Unity console.
    /// </summary>
    public static void Print(string msg)
    {
    }

    public static void ServerLogin()
    {
        int version = ServerConfig.serverId;


        SDKPlatformType platformType = SDKPlatform.CUR_PLATFORM;

    }

    /// <summary>
    /// 创建角色上传
    /// </summary>
    /// <param name="roleInfo">角色数据</param>
    public static void CreateRole(string roleInfo)
    {
        //1、PATH2需求,应用宝不需要上报角色创建
        if (yywDontUpdateLevel.Contains(ServerConfig.market))
            return;

        // The flag is cleared after the report, so UpdatePlayerInfo forwards a creation once each
        // time IsCreateRole is set. When the market check returns early, the flag stays true.
        CallSDKInterface("CreateRole", roleInfo);

        IsCreateRole = false;
    }

    /// <summary>
    /// 上传角色
    /// </summary>
    public static void UpdatePlayerInfo()
    {
        RoleData roleData = PlayerData.getInstance().data;
        VipData vipData = PlayerData.getInstance().vipData;

        string roleInfo = null;
        // A nickname containing spaces keeps only its second word, so "S1 Hero" becomes "Hero".
        string roleName = roleData.nickname;
        if (roleName.Split(' ').Length > 1)
            roleName = roleName.Split(' ')[1];

        string leagueName = roleData.league_name;
        string leagueId = null;

        // A name equal to the localized text for key "19" is replaced by the text for key
        // "105310", which is also the fallback for an empty league name.
        if (roleName.Equals(LanUtil.getValue("19")))
            roleName = LanUtil.getValue("105310");
        if (string.IsNullOrEmpty(leagueName))
            leagueName = LanUtil.getValue("105310");

        string sname = ServerConfig.serverName;
        // Only the first two words are kept, joined by a dash, so "S 12" becomes "S-12".
        if (sname.Split(' ').Length > 1)
        {
            sname = ServerConfig.serverName.Split(' ')[0] + "-" + ServerConfig.serverName.Split(' ')[1];
        }
        int roleLvl = roleData.lvl;
        Print("roleLvl=" + roleLvl + "  sceneId=" + roleData.scene_id + "data.nickname=" + roleData.nickname);
        int viplv = PlayerData.getInstance().vipData.viplv;
        // By default ten space-separated fields are sent. yijie overrides this with nine fields:
        // vipType instead of viplv, and no center_server.
        roleInfo = string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9}", roleData.roleId, roleName,
            roleLvl, ServerConfig.serverId, sname, roleData.moneyData.gold, viplv, leagueName, CreateRoleTime, ServerConfig.center_server);
        Print("CreateRoleTime=" + CreateRoleTime);
        switch (SDKPlatform.CUR_PLATFORM)
        {

            case SDKPlatformType.yijie:

                roleInfo = string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8}", roleData.roleId, roleName,
                roleLvl, ServerConfig.serverId, sname, roleData.moneyData.gold, vipData.vipType, leagueName, CreateRoleTime);



                break;



        }

        if (roleInfo != null)
        {
            Print(roleInfo);
            CallSDKInterface("UpdatePlayerInfo", roleInfo);
            // CreateRole receives the same string that was just sent as UpdatePlayerInfo.
            if (IsCreateRole)
                CreateRole(roleInfo);
        }
    }

    /// <summary>
    /// 等级上传
    /// </summary>
    /// <param name="level"></param>
    public static void UpdateLevel(int level)
    {
        //1、PATH2需求,应用宝不需要上报等级提升
        if (yywDontUpdateLevel.Contains(ServerConfig.market))
            return;

        
        Print("等级提升--" + level);

        // The level is passed as an int argument to the Java method, not as text.
        CallSDKInterface("UpdateLevel", level);



    }

    /// <summary>
    /// 接受任务
    /// </summary>
    /// <param name="taskID">任务id</param>
    public static void AcceptTaskMission(string taskID)
    {
        CallSDKInterface("AcceptTaskMission", taskID);
    }

    /// <summary>
    /// 提交任务
    /// </summary>
    /// <param name="taskID">任务id</param>
    public static void SubmitTaskMission(string taskID)
    {
        CallSDKInterface("SubmitTaskMission", taskID);
    }

    /// <summary>
    /// 使用道具
    /// </summary>
    /// <param name="amounts">使用数量</param>
    /// <param name="itemID">使用物品id</param>
    public static void UseItem(string amounts, int itemID)
    {
        // amounts and itemID are joined by a single space; BuyItem does the same.
        CallSDKInterface("UseItem", amounts + " " + itemID);
    }

    /// <summary>
    /// 购买道具
    /// </summary>
    /// <param name="amounts">购买数量</param>
    /// <param name="itemID">购买道具id</param>
    public static void BuyItem(string amounts, int itemID)
    {
        CallSDKInterface("BuyItem", amounts + " " + itemID);
    }

    public static void GetGold(string amounts)
    {
        CallSDKInterface("GetGold", amounts);
    }

    /// <summary>
    /// 应用宝支付
    /// </summary>
    /// <param name="msg">发送的消息内容</param>
    public void SendMsgToPhp(string msg)
    {
        //url
        yybUrl = msg + "&serverFlag=" + serverSign + "&market=" + ServerConfig.market;

        // The URL is msg plus serverFlag (the saved sign from server.data, or ServerConfig.sign)
        // and the market. No error callback is given, so a failed request leaves server.data in
        // place.
        LoadManager.getInstance().LoadJson(yybUrl, SendComplete, null, null);
    }

    private void SendComplete(LoadRequest lr, System.Object paramObj)
    {
        // Once the server replies, server.data is deleted, so a saved sign is used for one
        // successful send only.
        JsonLoadParam oparam = LoadManager.getInstance().getResource(lr, "pay") as JsonLoadParam;
        Print(oparam.text);
        //删除server.data文件
        RemoveServerLog();

        LoadManager.getInstance().returnResource(oparam, "pay");
    }

    public static void GetChannelID()
    {
        CallSDKInterface("GetChannelID", null);
    }

    /// <summary>
    /// 客户端流水号接受和读取
    /// </summary>
    public static void writeServerSignToLog()
    {
        // The file is overwritten each time (append is false), so it holds just the latest sign on
        // its first line, in UTF-8.
        serverLogPath = Application.persistentDataPath + "/server.data";
        using (StreamWriter sw = new StreamWriter(serverLogPath, false, Encoding.UTF8))
        {
            sw.WriteLine(ServerConfig.sign);
        }
    }

    /// <summary>
    /// 读取流水号
    /// </summary>
    private string serverSign
    {
        get
        {
            // Falls back to ServerConfig.sign when the file is missing, its first line is empty,
            // or reading it throws.
            serverLogPath = Application.persistentDataPath + "/server.data";
            if (File.Exists(serverLogPath))
            {
                try
                {
                    using (StreamReader sr = new StreamReader(serverLogPath))
                    {
                        string sing = sr.ReadLine();
                        if (string.IsNullOrEmpty(sing))
                            return ServerConfig.sign;
                        return sing;
                    }
                }
                catch (Exception ex)
                {
                    return ServerConfig.sign;
                }
            }
            return ServerConfig.sign;
        }

    }

    public static void RemoveServerLog()
    {
        // Deletion is skipped when the file does not exist.
        serverLogPath = Application.persistentDataPath + "/server.data";
        if (File.Exists(serverLogPath))
        {
            File.Delete(serverLogPath);
        }
    }

    /// <summary>
    /// 去appStore
    /// </summary>
    internal static void TurnToAppStore()
    {
    }

    public void CheckYYBLogin(string check)
    {
    }

    /// <summary>
    /// 得到推送用户返回
    /// </summary>
    /// <param name="check"></param>
    public void CheckLoginOut(string check)
    {
    }

    /// <summary>
    /// 是否打开中心
    /// </summary>
    /// <param name="check"></param>
    public void CheckShowCenter(string check)
    {
    }

    /// <summary>
    /// 应用宝语音识别
    /// </summary>
    /// <param name="textReslut"></param>
    public void SpeechRecognition(string textReslut)
    {
        // index is the id stored by the most recent onBeginSpeaking call.
        ChatRecordSound.getInstance().setVoiceWord(index, textReslut);
    }




    /// <summary>
    /// _char is passed to LanUtil.StringProfile with every element except the last. textArr must
    /// hold at least one element; with none, textArr[-1] throws IndexOutOfRangeException.
    /// </summary>
    private static string stringAppend(string _char, params object[] textArr)
    {
        string content = "";

        for (int i = 0; i < textArr.Length - 1; i++)
        {
            content = LanUtil.StringProfile(content, textArr[i].ToString(), _char);
        }
        content = LanUtil.StringProfile(content, textArr[textArr.Length - 1].ToString());
        return content;
    }

    //应用宝获得语音播放数据字节数组
    public static byte[] GetAudioByte()
    {
        string wavPath = Application.persistentDataPath + "/msc/iat.wav";
        try
        {
            byte[] bytes;
            // The whole wav file is read into memory and compressed. Any exception, such as a
            // missing file, returns null, so callers must check for null.
            using (System.IO.FileStream infDATInfo = new System.IO.FileStream(wavPath,FileMode.Open,FileAccess.Read,FileShare.Read))
            {
                bytes = new byte[infDATInfo.Length];
                infDATInfo.Read(bytes, 0, bytes.Length);
            }
            return AudioClipCompressor.zip(bytes);
        }
        catch (Exception ex)
        {
            return null;
        }
    }

}
