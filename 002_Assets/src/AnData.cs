/*
 * Holds the combat and display data of a creature: stats, level, active buffs and values derived
 * from them. The buff queries scan buffDataList in order and return the first match. nameColor,
 * isDead and canBeAttacked combine the creature's kind, hp and camp with the local player's data.
 * isDead and canBeAttacked share the isSetDead flag: reading isDead while hp is at or below zero
 * resets it.
 */
using System.Collections.Generic;
using UnityEngine;

public class AnData : ThingData {

 /// <summary>
 /// Buffs on this creature; the lookups below return the first entry that matches, so order matters
 /// when several share a flag.
 /// </summary>
 public  List<BuffVo> buffDataList = new List<BuffVo>();

 //是否是变形状态：0，否 1 变大 2 变小
 public int bianXingState = 0;
 //控制状态：0 无控制状态 1 晕状态 2 控状态 3 恐惧(控或晕) 4 变形(暂定只有变大)
public int kongjuState = 0;
    protected int _lvl;
    /// <summary>
    /// Virtual so derived data types can supply their own level.
    /// </summary>
    public virtual int lvl { get { return _lvl; } set { _lvl = value; } }
    //保存生命 魔法  攻击 魔防 物防 命中 闪避 暴击 速度 防御穿透百分比 攻击速度
    public long hp;
    public long maxHp;
    public int fighting;
    public int killValue;
    public long mp = 0;
    public long maxMp = 0;
    public int attack = 0  ;     //• 攻击:（影响普通攻击，如果没有技能就使用普通攻击
    public int defence = 0  ;     //• 防御：（影响挨打时受到的伤害，有的技能没有命中计算，所以需要防御来挡一下伤害，练习角色暴击次数和角色挨打的次数，看血量变化)
    public AttackVO attacking;    //• 攻击中
    public virtual int sky_hit { get { return 1; } } //• 天生物理命中：（物理攻击保证命中，值必须是1表示这个怪物必须攻击到玩家）
    public virtual int life_num { get { return 0; } }//• 生命次数
    public int hit = 0;           //• 命中：（一定类型技能不会被闪避，技能有根据命中的百分比和 角色闪避值来判断是否命中）
    public int dodge = 0;        //• 闪避：（一定类型技能，根据角色的闪避来判断有没有被闪避）
    public int crit = 0;         //• 暴击：（判断是否有暴击，暴击后有伤害增加效果 有技能触发)
    public int toughness = 0;  //• 韧性
    public virtual bool repelled { get { return false; } }//• 击退
    public virtual bool hurt { get { return true; } }     //• 受伤
    public int critAdd = 0;     //• 暴击百分比
    public int damageBonus = 0;     //• 伤害加成
    public int damageReduction = 0;     //•  伤害减免
    public int pkValue = 0;    //• pk值
    public int charm = 0; //魅力
    public virtual bool faceTarget { get { return true; } }//• 看向
    public virtual bool isFightAct { get { return false; } }//• 战斗动作

    public override string nameColor {
        get {
            // NPCs always take the first tag. Other creatures take the hostile tag only when they
            // are not the local role and either belong to another nonzero camp or are camp-less
            // monsters. Everything else, including the local role and same-camp creatures, falls
            // back to the base colour.
            if (kind == AnKind.NPC) {
                return "[FFFF00]";
            }

            if (this.roleId != GlobalVar.roleId) {
                if (camp_id != 0) {
                    if (camp_id != PlayerData.getInstance().data.camp_id) {
                        return "[FF0000]";
                    }
                } else {
                    if (kind == AnKind.MONSTER) {
                        return "[FF0000]";
                    }
                }
            }

            return base.nameColor;
        }
    }

    /// <summary>
    /// Only matters in canBeAttacked while hp is above zero, since hp at or below zero already
    /// excludes the creature there.
    /// </summary>
    public bool isSetDead;
    public override bool isDead {
        get {
            // Reading isDead has a side effect: when hp is zero or less it clears isSetDead.
            bool DEAD = hp <= 0;
            if (DEAD) {
                isSetDead = false;
            }
            return DEAD;
        }
    }

    double _actSpd = -1;
    public double actSpeed {
        get {
            // The first read caches spd; afterwards a differing spd is returned directly and an
            // equal one returns the cache, so the result equals spd at the time of the call.
            if (this._actSpd == -1) {
                this._actSpd = this.spd;
            }
            if (this._actSpd != this.spd) {
                return this.spd;
            }
            return this._actSpd;
        }
    }

    public BuffVo findBuffVo(int id) {
        for (int i = 0; i < buffDataList.Count; i++) {
            if (buffDataList[i].buffId == id) {
                return buffDataList[i];
            }
        }
        return null;
    }

    public void removeBuffData(int id) {
        // Removes every entry with the id, not only the first; stepping i back keeps the element
        // shifted into slot i from being skipped. Example: ids [5,5,7] with id 5 leave [7].
        for (int i = 0; i < buffDataList.Count; i++) {
            if (buffDataList[i].buffId == id) {
                buffDataList.RemoveAt(i);
                i--;
            }
        }
    }

    /// <summary>
    /// 取得当前的混乱状态
    /// </summary>
    /// <returns></returns>
    public BuffVo getBuffHunLuan() {
        for (int i = 0; i < buffDataList.Count; i++) {
            if (buffDataList[i].hunluan) {
                return buffDataList[i];
            }
        }
        return null;
    }


    /// <summary>
    /// 取得当前的控状态
    /// </summary>
    /// <returns></returns>
    public BuffVo getBuffKongJu() {
        for (int i = 0; i < buffDataList.Count; i++) {
            if (buffDataList[i].kongju) {
                return buffDataList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// 取得当前的变形状态
    /// </summary>
    /// <returns></returns>
    public BuffVo getBuffBianXing() {
        for (int i = 0; i < buffDataList.Count; i++) {
            if (buffDataList[i].bianxing) {
                return buffDataList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Type 3 asks about attacking and type 1 about moving; any other type, or an empty list,
    /// returns true. A single buff that forbids the requested action is enough to return false.
    /// </summary>
    public bool getBuffCanDo(int type) {
        for (int i = 0; i < buffDataList.Count; i++) {
            if (type == 3) {
                if (!buffDataList[i].canAttack) {
                    return false;
                }
            } else if (type == 1) {
                if (!buffDataList[i].canMove) {
                    return false;
                }
            }
        }

        return true;
    }



    #region Fight
    /// <summary>
    /// 是否能当作目标被攻击
    /// </summary>
    /// <returns></returns>
    public override bool canBeAttacked {
        get {
            // Only monsters and users can be targets, and only while hp is above zero, isSetDead
            // is not set and the creature's current position is outside any safe area.
            if (kind != AnKind.MONSTER && kind != AnKind.USER) {
                return false;
            } else if (hp <= 0) {
                return false;
            } else if (isSetDead) {
                return false;
            } else if (Scene3DControl.getInstance().isInSafeArea(new Vector3(px, py, pz))) {
                return false;
            }

            return true;
        }
    }



    //复活剩余时间
    private int _reliveSec;
    public int reliveSec {
        get {
            return _reliveSec;
        }
        set {
            _reliveSec = value;
        }
    }
    public bool IsUI = false;
    #endregion

    #region 外观数据
    private string _otherName = "";
    public string otherName {
        get {
            return _otherName;
        }
        set {
            _otherName = value;
        }
    }
    private int _otherLvl = 0;
    public int otherLvl {
        get {
            return _otherLvl;
        }
        set {
            _otherLvl = value;
        }
    }
    #endregion




}
