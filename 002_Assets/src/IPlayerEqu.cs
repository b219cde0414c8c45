using System.Collections.Generic;
using LuaInterface;


/// <summary>
/// Equipment model data for a player: two model files and ids, hang points chosen by career and by
/// whether in combat, and flags that hide weapon, mount or wing or block jump and rage.
/// </summary>
public interface IPlayerEqu {

	/**获取模型路径*/
	string getFloder();
	/**获取模型文件*/
	string getModelFile();
	/**获取模型编号*/
	string getModelId();

	/**获取模型路径2*/
	string getModelFile2();
	/**获取模型编号2*/
	string getModelId2();

	/**挂点*/
	string getNormalHangPoint(int career);
	/**战斗时挂点*/
	string getFightHangPoint(int career);

	/**屏蔽武器*/
	bool shieldWeapon{get;}
	/**屏蔽坐骑*/
	bool shieldMount{get;}
	/**屏蔽翅膀*/
	bool shieldWing{get;}
	/**禁止跳跃*/
	bool noJump{get;}
	/**禁止怒气*/
	bool noAngry{get;}

	/**可跳跃的动作数组*/
	List<int> getJumpActs{get;}

	/**英雄身上的特效列表*/
	List<string> exEffectList{get;}

	/**穿戴类型*/int putOnType{get;set;}
}
