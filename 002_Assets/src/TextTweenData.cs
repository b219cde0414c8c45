/*
 * Data for one tweened number display: ids, a numeric value, its source kind, and the show and
 * attack positions.
 */
using UnityEngine;

public struct TextTweenData{

	public int ttype;
	public long showId;
	public long attackerId;
	public int type;
	public double num;

	/**1.技能攻击 2.buff*/
	public int attSource;


	/**战斗数字表现*/
	public Vector3 showPos;
	public Vector3 attackPos;
	public string wa;
	public string wn;

}
