/*
 * Integer codes for combat attributes 1 to 13, PK modes 0 to 5, map-force and ride-state groups,
 * plus an attack-visibility threshold and a jump plane height.
 */
using UnityEngine;

public class FightConst 
{
	public const int HP = 1;
	public const int MP = 2;
	public const int EXP = 3;
	public const int FIGHT_STATE = 4;
	public const int BASE_ATTACK_DIS = 5;
	public const int SPEED = 6;
	public const int PK_STATE = 7;
	public const int ANGRY = 8;
	public const int SKILLFUL =9;			//熟练
	public const int CAMP = 10;
	public const int JUMP = 11;
	public const int LEVEL = 12;
	public const int LUOMO = 13;			//binding为1了就是走骡模式

	/// <summary>
	/// Values repeat across groups: 1 is HP, PK_STATE_ALL and MAP_FORCE_RIDE. A code therefore has
	/// meaning only together with its group.
	/// </summary>
	public const int PK_STATE_PEASE = 0;
	public const int PK_STATE_ALL = 1;
	public const int PK_STATE_TEAM = 2;
	public const int PK_STATE_FACTION = 3;
	public const int PK_STATE_GOODEVIL = 4;
	public const int PK_STATE_CAMP = 5;
		
	public const int PLAYER_FIGHT_STATE = 0;
	
	public const int MAP_FORCE_RIDE = 1;
	public const int MAP_FORCE_JUMP = 2;
	public const int MAP_FORCE_SWIM = 3;
	public const int PLAYER_RIDE_STATE = 4;
	
	public const int RIDE_STATE_NORMAL = 0;
	public const int RIDE_STATE_FEIPAN = 1;
	public const int RIDE_STATE_MOUNT = 2;
	public const int RIDE_STATE_SWIM = 3;	
	
	/**可见可攻击的阶宿值**/
	public const int CAN_ATTACK_KILL_VALUE = 50;
	
	public const int JUMP_PLANE_HEIGHT = 500;
}
