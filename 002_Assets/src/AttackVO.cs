/*
 * Describes one attack: the attacker, the main target, every target hit with its death state, the
 * skill, and the aim point and angle.
 */
using System.Collections.Generic;
using UnityEngine;


//  攻击前可能需要朝向敌人

public class AttackVO {
    public Vector3 targetPoint;
    public long attacker;

    /// <summary>
    /// Resolved by id on every read, and null when that thing is not in the scene.
    /// </summary>
    public ThingPlayer attackPlayer { get { return ThingUtil.instance.getThingById(attacker); } }
    public long target; // 当前攻击 获取主要目标的id            
    //  最近一次 或者第一个攻击目标
    public ThingPlayer targetPlayer { get { return ThingUtil.instance.getThingById(target); } }
    /// <summary>
    /// Starts null, unlike targetsDeathState, which starts empty.
    /// </summary>
    public List<long> targets;
    public List<int> targetsDeathState = new List<int>();
    public SkillListVO skillData;
    public float angle;
    public float add_time;
}
