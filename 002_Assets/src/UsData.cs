/*
 * Data for player-style avatars. It keeps equipment and fashion items per body part in two
 * dictionaries keyed by RoleDefine part, and fashion wins over equipment when weaponVo and clothVo
 * pick what to show. The weapon and clothes id setters keep those dictionaries in step, removing
 * the part on 0 and storing a new EquipVO otherwise. modelSrc and srcCid choose a model in a fixed
 * order: transform buff, then a fixed per-gender model while state slot 3 is on, then the worn
 * clothes, then a default for career and gender.
 */
using System.Collections.Generic;
using UnityEngine;

public class UsData : MpData
{
    protected Dictionary<int, EquipVO> equipList = new Dictionary<int, EquipVO>();
    protected Dictionary<int, EquipVO> fashionList = new Dictionary<int, EquipVO>();
    public int serverId;
    public string serverPrev;
    public int pk_state;
    public int onLine;
    public int profession;
    public string league_name;
    public long league_id;
    public int vipLv;
    public int gender;
    public string baseName;
    public int titleId;

    public int force;

    public int vipType;

	public int skillBuffIcon = 0;

    public int angry; //客户端暂时没用
    public int jumpValue;

    private int _wing_id = 0;

    /// <summary>
    /// 武器数据 
    /// </summary>
    private int _weapon_id = 0;

    /// <summary>
    /// 衣服数据 
    /// </summary>
    private int _clothes_id = 0;

    private int _fashion_weapon_id = 0;
    private int _fashion_clothes_id = 0;

    
    /// <summary>
    /// 收集状态
    /// </summary>
    private int _gather_state = 0;

    /// <summary>
    /// 收集状态
    /// </summary>
    public int gather_state
    {
        get {
            return _gather_state;
        }
        set {
            _gather_state = value;
        }
    }

    private int _ascription_state = 0;
    public int ascription_state
    {
        get {
            return _ascription_state;
        }
        set
        {
            _ascription_state = value;
        }
    }

    public int fashion_weapon_id
    {
        get
        {
            return _fashion_weapon_id;
        }
        set
        {
            _fashion_weapon_id = value;
            if (value == 0)
            {
                fashionList.Remove(RoleDefine.PART_WEAPON);
            }
            else
            {
                // Setting the fashion weapon to 0 drops the entry, which lets weaponVo fall back
                // to the equipped weapon.
                fashionList[RoleDefine.PART_WEAPON] = new EquipVO(_fashion_weapon_id, 0, 0);
            }
        }
    }

    public int fashion_clothes_id
    {
        get
        {
            return _fashion_clothes_id;
        }
        set
        {
            _fashion_clothes_id = value;
            if (value == 0)
            {
                fashionList.Remove(RoleDefine.PART_CLOTH);
            }
            else
            {
                fashionList[RoleDefine.PART_CLOTH] = new EquipVO(_fashion_clothes_id, 0, 0);
            }
        }
    }

    public int weapon_id
    {
        get
        {
            return _weapon_id;
        }
        set
        {
            _weapon_id = value;
            if (value == 0)
            {
                equipList.Remove(RoleDefine.PART_WEAPON);
            }
            else
            {
                equipList[RoleDefine.PART_WEAPON] = new EquipVO(_weapon_id, 0, 0);
            }
        }
    }
    public int clothes_id
    {
        get
        {
            return _clothes_id;
        }
        set
        {
            _clothes_id = value;
            if (value == 0)
            {
                equipList.Remove(RoleDefine.PART_CLOTH);
            }
            else
            {
                equipList[RoleDefine.PART_CLOTH] = new EquipVO(_clothes_id, 0, 0);
            }
        }
    }

    public override IPlayerEqu mountsData
    {
        get
        {
            if (_mount_id != 0 && _mountsData == null)
            {
                // Built lazily with the player's career and, unlike wings, given no putOnType.
                _mountsData = new ZhanQiHanger(_mount_id, career);
            }
            return _mountsData;
        }
    }

    public int wingId
    {
        get
        {
            return _wing_id;
        }
        set
        {
            _wing_id = value;
            _wingData = null;
        }
    }

    public override IPlayerEqu wingData
    {
        get
        {
            if (_wing_id != 0 && _wingData == null)
            {
                // Wings use WingHangerData rather than ZhanQiHanger and are tagged as WING.
                _wingData = new WingHangerData(_wing_id, career);
                _wingData.putOnType = WING;
            }
            return _wingData;
        }
    }

    public override int volume
    {
        get
        {
            // Every player shares one configured volume, whatever they are wearing.
            return CommonConfig.getPlayerVolume();
        }
    }

    public override IPlayerEqu weaponVo
    {
        get
        {
            IPlayerEqu wq = null;
            // Fashion is checked first: if both a fashion weapon and an equipped weapon exist, the
            // fashion one is returned; if neither exists, the result is null.
            if (fashionList.ContainsKey(RoleDefine.PART_WEAPON))
            {
                wq = fashionList[RoleDefine.PART_WEAPON];    
            }
            else if (equipList.ContainsKey(RoleDefine.PART_WEAPON))
            {
                wq = equipList[RoleDefine.PART_WEAPON];
            }
            return wq;
        }
    }

    public IPlayerEqu clothVo
    {
        get
        {
            IPlayerEqu wq = null;
            if (fashionList.ContainsKey(RoleDefine.PART_CLOTH))
            {
                wq = fashionList[RoleDefine.PART_CLOTH];
            }
            else if (equipList.ContainsKey(RoleDefine.PART_CLOTH))
            {
                wq = equipList[RoleDefine.PART_CLOTH];
            }
            return wq;
        }
    }

    public override string modelSrc
    {
        get
        {
            BuffVo vo = getBuffBianXing();
            if (vo != null)
            {
                return vo.bianxingModel;
            }
            else if (curState.getState(3))
            {
                // Gender 1 gets "101" and every other gender gets "201"; srcCid makes the same
                // choice.
                if (gender == 1)
                {
                    return "101";
                }
                else
                {
                    return "201";
                }
            }
            else if (clothVo == null)
            {
                // With nothing worn on the cloth part, the model comes from the default for the
                // career and gender.
                return AnUtil.getDefaultModelId(career, gender);
            }
            else
            {
                return clothVo.getModelId();
            }
        }
    }

    public override string srcCid
    {
        get
        {
            BuffVo vo = getBuffBianXing();
            if (vo != null)
            {
                return vo.bianxingFile;
            }
            else if (curState.getState(3))
            {
                if (gender == 1)
                {
                    return "101";
                }
                else
                {
                    return "201";
                }
            }
            else if (clothVo == null)
            {
                return AnUtil.getDefaultCId(career, gender);
            }
            else
            {
                return clothVo.getModelFile();
            }
        }
    }

    public override bool isFightAct
    {
        get
        {
            // Fighting stance is read from state slot 0.
            return curState.getState(0);
        }
    }

    public bool hasMount
    {
        get
        {
            // Checks only the id, not whether mount data has been built.
            return _mount_id != 0;
        }
    }

    public bool hasWing
    {
        get {
            return _wing_id != 0;
        }
    }

    public override string deadSound
    {
        get
        {
            // Only gender 2 uses the female sound; any other value uses the male one.
            if (gender == 2)
            {
                return "player_dead_female";
            }
            else
                return "player_dead_male";
        }
    }

    public void setRideMount()
    {
        // Riding turns on state slots 4 and 2 together.
        curState.setState(4, true);
        curState.setState(2, true);
    }
}
