/*
 * Integer codes for character actions, per-action capability slots, character state slots, and a
 * default body box.
 */
using UnityEngine;

public class AnConst
{
	/**当前动作**/
	public const int STAND = 0;
	public const int WALK = 1;
	public const int ATTACK = 2;
	public const int INJURY = 3;
	public const int DEATH = 4;
	public const int JUMP = 5;

	public const int RUSH = 6;
	
	public const int COLLECT = 7;

	public const int FLOATING = 8;
	
	public const int FLY_ACT = 35;
	
	/// <summary>
	/// CUR reuses 0 like STAND but belongs to a separate numbering of slots; PlayerData passes
	/// ATTACK to isDoingAction but CAN_MOVE to getCanDoAction.
	/// </summary>
	public const int CUR = 0;
	/**当前动作能否移动**/
	public const int CAN_MOVE = 1;
	public const int CAN_JUMP = 2;
	public const int CAN_FIGHT = 3;
	public const int CAN_RUSH = 4;
	public const int CAN_ACTION_CHANGE = 5;
	public const int CAN_JOY_MOVE = 6;
	public const int CAN_NORMAL_MOVE_SPEED = 7;

	/// <summary>
	/// The center's Y of 0.9 is half the 1.8 height, so a box built from both spans Y 0 to 1.8.
	/// </summary>
	public static readonly Vector3 BASE_SIZE = new Vector3(0.8f, 1.8f, 0.8f);
	public static readonly Vector3 BASE_CENTER = new Vector3(0f, 0.9f, 0f);
	
	/***人物状态**/
	public const int STATE_LEN = 14;
	/// <summary>
	/// STATE_LEN (14) counts the indices 0 to 13 below, so adding a state means raising it.
	/// </summary>
	public const int STATE_MOVE = 0;
	public const int STATE_JUMP = 1;
	public const int STATE_FIGHT = 2;
	public const int STATE_RUSH = 3;
	public const int STATE_JOY_MOVE = 4;
	public const int STATE_COLLECT = 5;	//采集
	public const int STATE_PRACTIVE = 6;	//修炼
	public const int STATE_FLY = 7;		//飞行
	public const int STATE_KONGJU = 8;	//控局
	public const int STATE_BIANXING = 9;	//变身
	public const int STATE_HUNLUAN = 10;	//混乱
	public const int STATE_CHANGE_MAP = 11;	//传送地图
	public const int STATE_FLOATING = 12;	//浮空
	public const int STATE_FOLLOW = 13; //跟随
}
