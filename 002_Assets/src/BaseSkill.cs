/*
 * Reads a skill's settings from whichever of three Lua config tables holds its id. Each value is
 * fetched lazily on first access and kept on the instance. The static getBaseSkill keeps one
 * instance per id, so every caller that asks for the same id shares the same cached values. Scalar
 * properties use -1 (or an empty string for text) to mean "not loaded yet", so a config value
 * equal to that marker is fetched again on every access. Step-indexed getters store whatever the
 * lookup returns, null included, in a dictionary keyed by step.
 */
using System.Collections.Generic;
using UnityEngine;

public class BaseSkill
{
    /// <summary>
    /// Tables are tried in the order player, monster, servant, and the first table that has the id
    /// wins. If no table has it, an error is logged and configStr stays null for every later
    /// lookup.
    /// </summary>
    public BaseSkill(int id)
    {
        this._kid = id;
        if (LuaConfigUtil.hasConfig("player_skill", id))
        {
            this.configStr = "player_skill";
        }
        else if (LuaConfigUtil.hasConfig("monster_skill", id))
        {
            this.configStr = "monster_skill";
        }
        else if (LuaConfigUtil.hasConfig("servant_skill", id))
        {
            this.configStr = "servant_skill";
        }
        else
        {
            UnityEngine.Debug.LogError("no skill:" + id);
        }
    }

    /// <summary>
    /// Memoizes by id. Later calls return the same object, so cached fields are shared by every
    /// SkillListVO that uses this skill.
    /// </summary>
    public static BaseSkill getBaseSkill(int id)
    {
        if (!dic.ContainsKey(id))
        {
            dic[id] = new BaseSkill(id);
        }
        return dic[id];
    }

    /// <summary>
    /// First tries the step-specific "actionEffect" entry. If that returns null it falls back to
    /// the skill-wide value. Whatever results, null included, is cached for that step.
    /// </summary>
    public string getActionEffect(int step)
    {
        if (!this.actEffectDic.ContainsKey(step))
        {
            string configString = LuaConfigUtil.getConfigString(this.configStr, this.kid, "actionEffect", step);
            if (configString == null)
            {
                configString = LuaConfigUtil.getConfigString(this.configStr, this.kid, "actionEffect");
            }
            this.actEffectDic[step] = configString;
        }
        return this.actEffectDic[step];
    }

    /// <summary>
    /// Action number for one step, read from the "actions" list and cached per step.
    /// </summary>
    public int getAction(int step)
    {
        if (!this.actDic.ContainsKey(step))
        {
            this.actDic[step] = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "actions", step);
        }
        return this.actDic[step];
    }

    /// <summary>
    /// Duration for one step, read from "last_time".
    /// </summary>
    public float getActionTime(int step)
    {
        if (!this.actTimeDic.ContainsKey(step))
        {
            this.actTimeDic[step] = LuaConfigUtil.getConfigFloat(this.configStr, this.kid, "last_time", step);
        }
        return this.actTimeDic[step];
    }

    /// <summary>
    /// Level 0 costs nothing and skips the config lookup. Other levels read "magic" at that level
    /// and cache the result per level.
    /// </summary>
    public int getCostMagic(int level)
    {
        if (level == 0)
        {
            return 0;
        }
        if (!this.costDic.ContainsKey(level))
        {
            this.costDic[level] = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "magic", level);
        }
        return this.costDic[level];
    }

    /// <summary>
    /// Same lazy per-step pattern as the getters above, using the "everyEffect" key.
    /// </summary>
    public string getEveryEffect(int step)
    {
        if (!this.actEveryEffectDic.ContainsKey(step))
        {
            this.actEveryEffectDic[step] = LuaConfigUtil.getConfigString(this.configStr, this.kid, "everyEffect", step);
        }
        return this.actEveryEffectDic[step];
    }

    public string getEveryHurtEffect(int step)
    {
        if (!this.everyHurtEffectDic.ContainsKey(step))
        {
            this.everyHurtEffectDic[step] = LuaConfigUtil.getConfigString(this.configStr, this.kid, "everyHurtEffect", step);
        }
        return this.everyHurtEffectDic[step];
    }

    public string getInjuryEffect(int step)
    {
        if (!this.injuryEffectDic.ContainsKey(step))
        {
            this.injuryEffectDic[step] = LuaConfigUtil.getConfigString(this.configStr, this.kid, "injuryEffect", step);
        }
        return this.injuryEffectDic[step];
    }

    /// <summary>
    /// The shake getters read delay, offset gap, duration and type for a step, each from its own
    /// key and cache. The type is also stored as a float.
    /// </summary>
    public float getShakeDelay(int step)
    {
        if (!this.shakeDelayDic.ContainsKey(step))
        {
            this.shakeDelayDic[step] = LuaConfigUtil.getConfigFloat(this.configStr, this.kid, "shake_delay", step);
        }
        return this.shakeDelayDic[step];
    }

    public float getShakeGapPos(int step)
    {
        if (!this.shakeGapDic.ContainsKey(step))
        {
            this.shakeGapDic[step] = LuaConfigUtil.getConfigFloat(this.configStr, this.kid, "shake_gapPos", step);
        }
        return this.shakeGapDic[step];
    }

    public float getShakeTime(int step)
    {
        if (!this.shakeDic.ContainsKey(step))
        {
            this.shakeDic[step] = LuaConfigUtil.getConfigFloat(this.configStr, this.kid, "shake_time", step);
        }
        return this.shakeDic[step];
    }

    public float getShakeType(int step)
    {
        if (!this.shakeTypeDic.ContainsKey(step))
        {
            this.shakeTypeDic[step] = LuaConfigUtil.getConfigFloat(this.configStr, this.kid, "shake_type", step);
        }
        return this.shakeTypeDic[step];
    }

    /// <summary>
    /// A null result is cached too, so a missing sound is not looked up again.
    /// </summary>
    public string getSound(int step)
    {
        if (!this.soundDic.ContainsKey(step))
        {
            string item = LuaConfigUtil.getConfigString(this.configStr, this.kid, "sound", step);
            this.soundDic[step] = item;
        }
        return this.soundDic[step];
    }

    public string getTargetEffect(int step)
    {
        if (!this.actTargetEffectDic.ContainsKey(step))
        {
            this.actTargetEffectDic[step] = LuaConfigUtil.getConfigString(this.configStr, this.kid, "targetEffect", step);
        }
        return this.actTargetEffectDic[step];
    }

    /// <summary>
    /// Lazily read from "object". A stored value of -1 is re-read on every access.
    /// </summary>
    public int object_num
    {
        get
        {
            if (this._object_num == -1)
            {
                this._object_num = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "object");
            }
            return this._object_num;
        }
    }

    /// <summary>
    /// The cooldown in seconds compared by SkillListVO.cdEnd. Its -1f marker means a configured -1
    /// is fetched each time.
    /// </summary>
    public float cool
    {
        get
        {
            if (this._cool == -1f)
            {
                this._cool = LuaConfigUtil.getConfigFloat(this.configStr, this.kid, "cool");
            }
            return this._cool;
        }
    }

    public int joyRot
    {
        get
        {
            if (this._joyRot == -1)
            {
                this._joyRot = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "joyRot");
            }
            return this._joyRot;
        }
    }

    public int aoeType
    {
        get
        {
            if (this._aoeType == -1)
            {
                this._aoeType = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "aoeType");
            }
            return this._aoeType;
        }
    }

    public int defaultSkill
    {
        get
        {
            if (this._defaultSkill == -1)
            {
                this._defaultSkill = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "defaultSkill");
            }
            return this._defaultSkill;
        }
    }

    /// <summary>
    /// Type 5 is the same value SkillDataCenter uses to fill the base-skill slot.
    /// </summary>
    public bool isBaseSkill
    {
        get
        {
            return (this.skill_type == 5);
        }
    }

    /// <summary>
    /// Reads the "jumpAcc" key inside entry 1 of "detail". jumpSpeed below uses the same path with
    /// "jumpSpeed".
    /// </summary>
    public int jumpAcc
    {
        get
        {
            if (this._jumpAcc == -1)
            {
                this._jumpAcc = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "detail", 1, "jumpAcc");
            }
            return this._jumpAcc;
        }
    }

    public int jumpSpeed
    {
        get
        {
            if (this._jumpSpeed == -1)
            {
                this._jumpSpeed = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "detail", 1, "jumpSpeed");
            }
            return this._jumpSpeed;
        }
    }

    public int kid
    {
        get
        {
            return this._kid;
        }
    }

    /// <summary>
    /// The upper bound comes from entry 2 of "onrushRange" and the lower bound from entry 1.
    /// </summary>
    public int maxRushRange
    {
        get
        {
            if (this._maxRushRange == -1)
            {
                this._maxRushRange = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "onrushRange", 2);
            }
            return this._maxRushRange;
        }
    }

    public int minRushRange
    {
        get
        {
            if (this._minRushRange == -1)
            {
                this._minRushRange = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "onrushRange", 1);
            }
            return this._minRushRange;
        }
    }

    /// <summary>
    /// Only an empty string triggers a lookup. If the config returns null, null is cached, because
    /// null does not equal "".
    /// </summary>
    public string name
    {
        get
        {
            if (this._name == "")
            {
                this._name = LuaConfigUtil.getConfigString(this.configStr, this.kid, "name");
            }
            return this._name;
        }
    }

    public int noObjectLimit
    {
        get
        {
            if (this._no_object_limit == -1)
            {
                this._no_object_limit = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "no_object_limit");
            }
            return this._no_object_limit;
        }
    }

    public int noTarget
    {
        get
        {
            if (this._noTarget == -1)
            {
                this._noTarget = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "noTarget");
            }
            return this._noTarget;
        }
    }

    /// <summary>
    /// Falls back to "auto_distance" only when "distance" is 0 and aoeType is 2. For example,
    /// distance 0, aoeType 2 and auto_distance 8 give 8. A distance of 0 with any other aoeType is
    /// cached as 0.
    /// </summary>
    public int attackDis
    {
        get
        {
            if (this._distance == -1)
            {
                this._distance = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "distance");
                if ((this._distance == 0) && (this.aoeType == 2))
                {
                    this._distance = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "auto_distance");
                }
            }
            return this._distance;
        }
    }

    public int radius
    {
        get
        {
            if (this._radius == -1)
            {
                this._radius = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "radius");
            }
            return this._radius;
        }
    }

    /// <summary>
    /// Drives slot placement in SkillDataCenter.UpdateSkillData (1 career, 2 angry, 5 base, 6 jump)
    /// and the checks in SkillListVO.
    /// </summary>
    public int skill_type
    {
        get
        {
            if (this._skill_type == -1)
            {
                this._skill_type = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "skill_type");
            }
            return this._skill_type;
        }
    }

    public string equEffect
    {
        get
        {
            if (this._equEffect == "")
            {
                this._equEffect = LuaConfigUtil.getConfigString(this.configStr, this.kid, "equEffect");
            }
            return this._equEffect;
        }
    }

    /// <summary>
    /// Counts the entries in the "actions" list rather than reading a stored number.
    /// </summary>
    public int max_step
    {
        get
        {
            if (this._max_step == -1)
            {
                this._max_step = LuaConfigUtil.getConfigLen(this.configStr, this.kid, "actions");
            }
            return this._max_step;
        }
    }

    public int object_from_server
    {
        get
        {
            if (this._object_from_server == -1)
            {
                this._object_from_server = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "object_from_server");
            }
            return this._object_from_server;
        }
    }

    public int time_stop
    {
        get
        {
            if (this._time_stop == -1)
            {
                this._time_stop = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "time_stop");
            }
            return this._time_stop;
        }
    }

    public int can_move
    {
        get
        {
            if (this._can_move == -1)
            {
                this._can_move = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "can_move");
            }
            return this._can_move;
        }
    }

    public int hideWeapon
    {
        get
        {
            if (this._hideWeapon == -1)
            {
                this._hideWeapon = LuaConfigUtil.getConfigInt(this.configStr, this.kid, "hideWeapon");
            }
            return this._hideWeapon;
        }
    }

    /// <summary>
    /// Every cached scalar starts at -1 (or "" for strings), which marks it as not yet loaded.
    /// </summary>
    private int _aoeType = -1;
    private int _can_move = -1;
    private float _cool = -1f;
    private int _defaultSkill = -1;
    private int _distance = -1;
    private string _equEffect = "";
    private int _hideWeapon = -1;
    private int _joyRot = -1;
    private int _jumpAcc = -1;
    private int _jumpSpeed = -1;
    private int _kid;
    private int _max_step = -1;
    private int _maxRushRange = -1;
    private int _minRushRange = -1;
    private string _name = "";
    private int _no_object_limit = -1;
    private int _noTarget = -1;
    private int _object_from_server = -1;
    private int _object_num = -1;
    private int _radius = -1;
    private int _skill_type = -1;
    private int _time_stop = -1;
    private Dictionary<int, int> actDic = new Dictionary<int, int>();
    private Dictionary<int, string> actEffectDic = new Dictionary<int, string>();
    private Dictionary<int, string> actEveryEffectDic = new Dictionary<int, string>();
    private Dictionary<int, float> actTimeDic = new Dictionary<int, float>();
    private Dictionary<int, string> actTargetEffectDic = new Dictionary<int, string>();
    private Dictionary<int, int> costDic = new Dictionary<int, int>();
    /// <summary>
    /// Static cache of instances keyed by skill id, filled by getBaseSkill.
    /// </summary>
    private static Dictionary<int, BaseSkill> dic = new Dictionary<int, BaseSkill>();
    private Dictionary<int, string> everyHurtEffectDic = new Dictionary<int, string>();
    private Dictionary<int, string> injuryEffectDic = new Dictionary<int, string>();
    private Dictionary<int, float> shakeDelayDic = new Dictionary<int, float>();
    private Dictionary<int, float> shakeDic = new Dictionary<int, float>();
    private Dictionary<int, float> shakeGapDic = new Dictionary<int, float>();
    private Dictionary<int, float> shakeTypeDic = new Dictionary<int, float>();
    private Dictionary<int, string> soundDic = new Dictionary<int, string>();
    /// <summary>
    /// Name of the config table chosen in the constructor, passed to every lookup.
    /// </summary>
    private string configStr;
}
