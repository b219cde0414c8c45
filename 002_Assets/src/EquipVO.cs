/*
 * Presents an inventory item as wearable equipment. Model, bone names and per-bone position,
 * rotation and scale offsets all come from the item's cached ItemConfigData, so every EquipVO with
 * the same id returns the same values and list instances. The second-model, folder and jump-action
 * members return null. Every shield and no- flag is false, and no career argument is read.
 */
using System.Collections.Generic;
using UnityEngine;


public class EquipVO : ToolVO, IPlayerEqu
{

    /// <summary>
    /// Set and read only through putOnType; no other member of this class derives anything from it.
    /// </summary>
    private int _putOnType = 0;

    public EquipVO(int id, int counts = 0, int bind = 0)
		: base(id, counts, bind)
    {

    }

    public int putOnType
    {
        get
        {
            return this._putOnType;
        }
        set
        {
            _putOnType = value;
        }
    }

    public string getFloder()
    {
        return null;
    }

    /// <summary>
    /// Each of the shield and no- flags below is a constant false for equipment.
    /// </summary>
    public bool shieldWeapon
    {
        get
        {
            return false;
        }
    }

    public bool shieldWing
    {
        get
        {
            return false;
        }
    }

    public bool shieldMount
    {
        get
        {
            return false;
        }
    }

    public bool shieldYuanShen
    {
        get
        {
            return false;
        }
    }

    public bool noJump
    {
        get
        {
            return false;
        }
    }

    public bool noAngry
    {
        get
        {
            return false;
        }
    }

    public List<int> getJumpActs
    {
        get
        {
            return null;
        }
    }

    public string getModelFile()
    {
        return this.config.modelFile;
    }

    public string getModelId()
    {
        return this.config.model;
    }

    public string getModelFile2()
    {
        return null;
    }

    public string getModelId2()
    {
        return null;
    }

    /// <summary>
    /// career is not read, so every career gets the same configured bone name.
    /// </summary>
    public string getNormalHangPoint(int career)
    {
        return this.config.boneNameNormal;
    }

    public string getFightHangPoint(int career)
    {
        return this.config.boneNameFight;
    }
    public List<string> getNormalHangPoints(int career)
    {
        return this.config.boneNameNormals;
    }

    public List<string> getFightHangPoints(int career)
    {
        return this.config.boneNameFights;
    }

    /// <summary>
    /// Returns the config's cached list itself rather than a copy, so changing it alters the
    /// offsets for every item of this id.
    /// </summary>
    public List<Vector3> getNormalPos(int career)
    {
        return this.config.offsetNorPos;
    }

    public List<Vector3> getFightPos(int career)
    {
        return this.config.offsetFightPos;
    }
    public List<Quaternion> getNormalRot(int career)
    {
        return this.config.offsetNorRot;
    }

    public List<Quaternion> getFightRot(int career)
    {
        return this.config.offsetFightRot;
    }
    public List<Vector3> getNormalSca(int career)
    {
        return this.config.offsetNorSca;
    }

    public List<Vector3> getFightSca(int career)
    {
        return this.config.offsetFightSca;
    }

    public List<string> exEffectList
    {
        get
        {
            // Hanger entries are keyed by the item id as a string and looked up on every read. A
            // missing entry gives null rather than an empty list.
            PlayerHangerItem item = PlayerHangerConfig.instance.getHangerItem(this.id.ToString());
            if (item == null)
            {
                return null;
            }
            return item.effects;
        }
    }

}
