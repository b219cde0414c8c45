/*
 * String keys loosely grouped by area: login and server selection, loading, combat and movement,
 * relogin, skills and chat. Every value is spelled exactly like its constant's name, so all keys
 * are distinct and a key's text points straight to its constant. Because they are const, C#
 * compiles each value into the code that references it, so they can also serve as switch case
 * labels.
 */
using UnityEngine;

public class EventsDefine
{

	/// <summary>
	/// New keys should keep the rule that the value equals the name; two constants sharing one
	/// value could not be told apart when compared as strings.
	/// </summary>
	public const string UPDATE_END = "UPDATE_END";
	public const string WIN_SHOW_HIDE = "WIN_SHOW_HIDE";
	/// <summary>
	/// Any code matching these by text needs the exact, case-sensitive spelling used here,
	/// including forms such as SELECTE_ and CLCIK.
	/// </summary>
	public const string SELECTE_SERVER = "SELECTE_SERVER";
	public const string SELECTE_SERVER_INDEX = "SELECTE_SERVER_INDEX";
	public const string SERVER_ENTER_CLCIK = "SERVER_ENTER_CLCIK";
	public const string SELECTE_ROLEDATA_UPDATE = "SELECTE_ROLEDATA_UPDATE";
	public const string CONNECT_SUCCESS = "CONNECT_SUCCESS";
	public const string START_LOGIN_GAME = "START_LOGIN_GAME";
	public const string SETTING_UPDATE = "SETTING_UPDATE";
	
	public const string SERVER_PROXY_CONNECT = "SERVER_PROXY_CONNECT";
	
	public const string GET_RANDOM_NAME = "GET_RANDOM_NAME";
	public const string BACK_RANDOM_NAME = "BACK_RANDOM_NAME";
	
	public const string CONFIG_LOADED = "CONFIG_LOADED";
	public const string SCENE_LOADED = "SCENE_LOADED";
	
	public const string FIRST_ENTER_GAME = "FIRST_ENTER_GAME";
	public const string INIT_SCENE_CONFIG_OBJECT = "INIT_SCENE_CONFIG_OBJECT"; 
	
	public const string HOOK_STATE_CHANGE = "HOOK_STATE_CHANGE"; 
	public const string PLAYER_MAP_JUMP = "PLAYER_MAP_JUMP"; 
	public const string ANGRY_CHANGE = "ANGRY_CHANGE"; 
	public const string SKILL_COOLDOWN = "SKILL_COOLDOWN";
	public const string PLAYER_ATTACK = "PLAYER_ATTACK";
	public const string PLAYER_JUMP = "PLAYER_JUMP";	
	
	public const string MOVE_TO_TARGET = "MOVE_TO_TARGET";
	public const string SCENE_CHANGE = "SCENE_CHANGE";	

	/// <summary>
	/// SCENE_CHANGE_IN_SAMEMAP begins with the text of SCENE_CHANGE but is a separate key; an exact
	/// comparison keeps the two apart, and a prefix or contains test would not.
	/// </summary>
	public const string SCENE_CHANGE_IN_SAMEMAP = "SCENE_CHANGE_IN_SAMEMAP";
	public const string ENTER_MIRROR_MAP = "ENTER_MIRROR_MAP";			//12020跳转线路
	public const string ENTER_OR_EXIT_MIRROR_MAP = "ENTER_OR_EXIT_MIRROR_MAP";	//进入副本地图,或者进入最原本的地图，刷新任务追踪面板，如果副本地图会追踪副本目标

	
	public const string ADD_FOLLOW_JINGLING = "ADD_FOLLOW_JINGLING";
	public const string PICK_UP_DROP = "PICK_UP_DROP";

	public const string MOVE_END = "MOVE_END";
	public const string JOYSTICK_MOVE = "JOYSTICK_MOVE";
	public const string JOYSTICK_STOP_MOVE = "JOYSTICK_STOP_MOVE";
	public const string PLAYER_MOVE = "PLAYER_MOVE";
	public const string PLAYER_TEST_MOVE = "PLAYER_TEST_MOVE";
	public const string PLAYER_JOY_RUN = "PLAYER_JOY_RUN";	//摇杆支持奔跑
	
	/**影子摄像机显示事件, true显示阴影**/
	public const string SHADOW_STATE_CHANGE = "SHADOW_STATE_CHANGE";
	
	public const string REFRESH_ROLE_HP = "REFRESH_ROLE_HP";
	public const string REFRESH_TARGET_DATA = "REFRESH_TARGET_DATA";
	
	public const string RESET_ISRETURNLOGIN = "RESET_ISRETURNLOGIN";
	public const string RELOGIN = "RELOGIN";
	public const string LOGIN_BACK_SEVER_SELECTED = "LOGIN_BACK_SEVER_SELECTED";

	public const string CHAT_VTT = "CHAT_VTT";

	public const string BACKGROUND_DOWNLOAD_END = "BACKGROUND_DOWNLOAD_END";
    //更新快捷面板中的显示技能列表
    public const string UPDATE_SKILL_ICON_LIST = "UPDATE_SKILL_ICON_LIST";
	//技能升级  当接受技能升级的协议之后，通知界面进行升级
	//当技能界面显示的时候更新界面,没有显示技能界面的时候将UI_SHOW设为false 
    public const string R_SKILL_UPGRADE = "R_SKILL_UPGRADE";

    public const string UI_CLICK = "UI_CLICK";

    public const string R_VOICR_MSG = "R_VOICR_MSG";	//接受声音

    public const string CHAT_MSG_NORMAL = "CHAT_MSG_NORMAL";       //一般聊天
    public const string CHAT_MSG_PRIVATE = "CHAT_MSG_PRIVATE";     //私聊
    public const string R_PRIVHISTORY_MSG = "R_PRIVHISTORY_MSG";   //接收历史聊天信息

    public const string S_SENDMSG_PRIVATE = "S_SENDMSG_PRIVATE";
    public const string S_SENDMSG_PUBLIC = "S_SENDMSG_PUBLIC";
	public const string CONNECT_CHAT_SERVER = "CONNECT_CHAT_SERVER";
	public const string CHAT_NOTICE_CHANGE = "CHAT_NOTICE_CHANGE";	//未读公告有变化
	public const string CHAT_PRIVATE_CHANGE = "CHAT_PRIVATE_CHANGE";	//未读私聊有变化
}
