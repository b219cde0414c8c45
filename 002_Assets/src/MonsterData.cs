/*
 * Answers a monster's display and behaviour questions by reading its row in the "monster" config
 * table through LuaConfigUtil, keyed by objId, and caching each answer after the first read.
 * Per-instance fields use -1 or null to mean "not yet read"; scale uses Vector3.zero for this, and
 * the colour uses a separate bool flag. Type, volume and sky_hit live in static dictionaries that
 * every instance with the same objId shares, and nothing here clears them. When getBuffBianXing
 * returns a transform buff, srcCid and modelSrc answer from that buff instead, and the check runs
 * on every call.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using Debug = UnityEngine.Debug;

/// <summary>
/// 怪物数据
/// </summary>
public class MonsterData : AnData
{
    //id-type
    private static Dictionary<int, int> monsterTypeDic = new Dictionary<int, int>();
    //id-volume
    private static Dictionary<int, int> monsterVolumeDic = new Dictionary<int, int>();
    //id-sky_hit
    private static Dictionary<int, int> monsterSkyHitDic = new Dictionary<int, int>();

    private string _nickName;
    private string _defaultSrc;
    private string _modelSrc;
    private Color32 _flashColor;
    private string _selectedSound;
    private Vector3 _avatarScale;
    private int _isBoss = -1;//-1为未获取，0不是boss，1是boss			

    private int _repelled = -1;

    private float _collectTime = -1;

    private int _showFlash = -1;
    private bool _colorSet = false;
    private float _flashWidth = -1;
    private int _hide_name = -1;
    private int _show_hpBar = -1;
    private int _noSelect = -1;

    /// <summary>
    /// objId selects the config row for every lookup below; roleId identifies this instance.
    /// </summary>
    public MonsterData(long roleId, int objId)
    {
        this.roleId = roleId;
        this.objId = objId;
    }

    /// <summary>
    /// Drops the cached boss flag, name, repel flag, model names, flash flag, name-hiding and
    /// noSelect values and the scale, so the next read goes back to config. Collect time, flash
    /// colour, flash width, the hp-bar flag and the static per-objId caches are left as they are.
    /// </summary>
    public void resetDefaultSrc()
    {
        _isBoss = -1;
        _nickName = null;
        _repelled = -1;
        _defaultSrc = null;
        _modelSrc = null;
        _showFlash = -1;
        _hide_name = -1;
        _noSelect = -1;

        _selectedSound = null;
        _avatarScale = Vector3.zero;
    }

	/// <summary>
	/// 角色名称
	/// </summary>
	public override string nickname
    {
        get
        {
            // The getter reads only _nickName, which is filled from the config name on first use;
            // the setter passes the value to the base property.
            if (_nickName == null)
            {
                _nickName = LuaConfigUtil.getConfigString("monster", this.objId, "name");
            }
            return _nickName;
        }
        set
        {
            base.nickname = value;
        }
    }

    /// <summary>
    /// 对空命中
    /// </summary>
	public override int sky_hit
	{
        get
        {
            if (!monsterSkyHitDic.ContainsKey(objId))
            {
                monsterSkyHitDic[objId] = LuaConfigUtil.getConfigInt("monster", this.objId, "sky_hit");
            }
            return monsterSkyHitDic[objId];
        }
    }

    /// <summary>
    /// 是否可以击退
    /// </summary>
    public override bool repelled
    {
        get
        {
            if (_repelled == -1)
            {
                _repelled = LuaConfigUtil.getConfigInt("monster", this.objId, "repelled");
            }
            // True only when the configured repelled value is exactly 0.
            return _repelled == 0;
        }
    }

    /// <summary>
    /// 怪物模型资源名
    /// </summary>
    public override string srcCid
    {
        get
        {
            // The transform buff is looked up on every read and never cached, so its model applies
            // only while the buff exists.
            BuffVo vo = getBuffBianXing();
            if (vo == null)
            {
                if (_defaultSrc == null)
                {
                    _defaultSrc = LuaConfigUtil.getConfigString("monster", this.objId, "jid");
                    // An absent or empty jid falls back to the objId text; for example, objId
                    // 20101 with no jid yields "20101".
                    if (_defaultSrc == null || _defaultSrc.Length == 0)
                    {
                        _defaultSrc = this.objId.ToString();
                    }
                }
                return _defaultSrc;
            }
            else
            {
                return vo.bianxingFile;
            }            
        }
    }

    /// <summary>
    /// 模型
    /// </summary>
    public override string modelSrc
    {
        get
        {
            BuffVo vo = getBuffBianXing();
            if (vo == null)
            {
                // Reads the same jid field as srcCid, with the same objId fallback, but caches it
                // separately.
                if (_modelSrc == null)
                {
                    _modelSrc = LuaConfigUtil.getConfigString("monster", this.objId, "jid");
                    if (_modelSrc == null || _modelSrc.Length == 0)
                    {
                        _modelSrc = this.objId.ToString();
                    }
                }
                return _modelSrc;
            }
            else
            {
                return vo.bianxingModel;
            }            
        }
    }

    /// <summary>
    /// 怪物类型
    /// </summary>
    public int monsterType
    {
        get
        {
            if (!monsterTypeDic.ContainsKey(objId))
            {
                monsterTypeDic[objId] = LuaConfigUtil.getConfigInt("monster", this.objId, "monster_type");
            }
            return monsterTypeDic[objId];
        }
    }

    /// <summary>
    /// Lets callers read a monster type without an instance; it shares monsterTypeDic with
    /// monsterType and isCollect.
    /// </summary>
    public static int getMonsterTypeById(int monsterId)
    {
        if (!monsterTypeDic.ContainsKey(monsterId))
        {
            monsterTypeDic[monsterId] = LuaConfigUtil.getConfigInt("monster", monsterId, "monster_type");
        }
        return monsterTypeDic[monsterId];
    }

    /// <summary>
    /// 是否可采集
    /// </summary>
    public override bool isCollect
    {
        get
        {
            if (!monsterTypeDic.ContainsKey(objId))
            {
                monsterTypeDic[objId] = LuaConfigUtil.getConfigInt("monster", this.objId, "monster_type");
            }
            // Types 1 through 9 inclusive count as collectable: type 3 gives true, while 0 or 10
            // give false.
            return monsterTypeDic[objId] >= 1 && monsterTypeDic[objId] <= 9;
        }
    }

    /// <summary>
    /// 采集需要的时间
    /// </summary>
    public float collectTime
    {
        get
        {
            // The config integer is scaled by 0.001, so 1500 becomes 1.5.
            if(_collectTime == -1)
                _collectTime = LuaConfigUtil.getConfigInt("monster", this.objId, "collect_time") * 0.001f;

            return _collectTime;
        }
    }

    /// <summary>
    /// 是否出现闪烁效果
    /// </summary>
    public bool showFlash
    {
        get
        {
            if(_showFlash == -1)
                _showFlash = LuaConfigUtil.getConfigInt("monster", this.objId, "show_flash");
            return _showFlash == 1;
        }
    }

    /// <summary>
    /// 闪烁效果颜色
    /// </summary>
    public Color32 flashColor
    {
        get
        {
            // Color32 has no spare value to mark "not read", so _colorSet records that the lookup
            // ran, even when the default white was used.
            if(!_colorSet)
            {
                _colorSet = true;
                bool hasConfigColor = LuaConfigUtil.hasConfig("monster", objId, "flashColor");
                if (!hasConfigColor)
                {
                    _flashColor = Color.white;
                }
                else
                {
                    // The components come from positions 1 to 4 of the flashColor entry and are
                    // cast to byte, so a value of 256 wraps to 0.
                    int r = LuaConfigUtil.getConfigInt("monster", this.objId, "flashColor", 1);
                    int g = LuaConfigUtil.getConfigInt("monster", this.objId, "flashColor", 2);
                    int b = LuaConfigUtil.getConfigInt("monster", this.objId, "flashColor", 3);
                    int a = LuaConfigUtil.getConfigInt("monster", this.objId, "flashColor", 4);
                    _flashColor = new Color32((byte)r, (byte)g, (byte)b, (byte)a);
                }
            }
            return _flashColor;
        }
    }

    /// <summary>
    /// 闪烁宽度
    /// </summary>
    public float flashWidth
    {
        get
        {
            if (_flashWidth == -1)
            {
                bool res = LuaConfigUtil.hasConfig("monster", objId, "flashWidth");
                // Without a flashWidth entry, the width defaults to 0.5.
                if (!res)
                    _flashWidth = 0.5f;
                else
                    _flashWidth = LuaConfigUtil.getConfigFloat("monster", this.objId, "flashWidth");
            }
            return _flashWidth;
        }
    }

    /// <summary>
    /// boss，可显示头像框
    /// </summary>
    public bool isBoss
    {
        get
        {
            if(_isBoss == -1)
            {
                _isBoss = LuaConfigUtil.getConfigInt("monster", this.objId, "boss");
            }
            // Only a boss value of exactly 1 counts; 0 or any other value gives false.
            return _isBoss == 1;
        }
    }

    /// <summary>
    /// 是否显示名字
    /// </summary>
    public override bool isShowName
    {
        get
        {
            if (_hide_name == -1)
            {
                // A hide_name of 0 shows the name and any other value hides it; the setter stores
                // its value in the inherited _isShowName field.
                _hide_name = LuaConfigUtil.getConfigInt("monster", this.objId, "hide_name");
            }
            return _hide_name == 0;
        }
        set
        {
            _isShowName = value;
        }
    }

    public override bool isShowHpBar
    {
        get
        {
            if (_show_hpBar == -1)
            {
                // The hp bar is shown only when show_blood is exactly 1.
                _show_hpBar = LuaConfigUtil.getConfigInt("monster", this.objId, "show_blood");
            }
            return _show_hpBar == 1;
        }
        set
        {
            _isShowHpBar = value;
        }
    }

    /// <summary>
    /// 体积大小
    /// </summary>
    public override int volume
    {
        get
        {
            if (!monsterVolumeDic.ContainsKey(objId))
            {
                monsterVolumeDic[objId] = LuaConfigUtil.getConfigInt("monster", this.objId, "volume");
            }
            return monsterVolumeDic[objId];
        }
    }

    /// <summary>
    /// 是否可选中
    /// </summary>
    public override bool canBeAttacked
    {
        get
        {
            if (_noSelect == -1)
            {
                // Shares the _noSelect cache with noSelect, so whichever of the two is read first
                // loads the value for both.
                _noSelect = LuaConfigUtil.getConfigInt("monster", objId, "noSelect");
            }
            // noSelect must not be 1, and the base check must also pass, before the monster
            // can be attacked.
            return _noSelect != 1 && base.canBeAttacked;
        }
    }

    public int noSelect
    {
        get
        {
            if (_noSelect == -1)
            {
                _noSelect = LuaConfigUtil.getConfigInt("monster", objId, "noSelect");
            }
            return _noSelect;
        }
    }

    /// <summary>
    /// 自主采集可选中
    /// </summary>
    public bool canNotBeCollected
    {
        get
        {
            // Reads the config on every call instead of using the _noSelect cache, so
            // resetDefaultSrc does not affect it.
            return LuaConfigUtil.getConfigInt("monster", objId, "noSelect") == 1;
        }
    }

    public string selectedSound
    {
        get
        {
            // A null config result leaves the field null, so the lookup repeats on later reads.
            if (_selectedSound == null)
            {
                _selectedSound = LuaConfigUtil.getConfigString("monster", this.objId, "selected_sound");
            }
            return _selectedSound;
        }
    }

    public override Vector3 scale
    {
        get
        {
            // Vector3.zero marks "not yet read". A configured scale of 0 or less becomes 1, so 0
            // gives (1,1,1) and 1.5 gives (1.5,1.5,1.5).
            if (_avatarScale == Vector3.zero)
            {
                float scale = LuaConfigUtil.getConfigFloat("monster", this.objId, "scale");
                if (scale <= 0) scale = 1;
                _avatarScale = new Vector3(scale, scale, scale);
            }

            return _avatarScale;
        }
    }
}
