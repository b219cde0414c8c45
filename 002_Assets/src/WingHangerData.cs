/*
 * Describes a wing item for the equipment system. The model name comes from the Lua "wing" config
 * entry for the item id, and the hanger config entry for that model supplies per-career scale,
 * position, rotation and extra effects. Identity defaults apply when no entry exists. Hang points
 * always use the common wing bone, and every shield and jump flag is off.
 */
using System.Collections.Generic;
using UnityEngine;
public class WingHangerData : IPlayerEqu
{
    private int _itemId;

    public string modelName;
    private int career;
    private PlayerHangerItem phi;
    private int _putOnType = 0;
    public  WingHangerData(int itemId,int career)
    {

        this._itemId = itemId;
        this.career = career;
        // The hanger entry is looked up once here; every transform and effect getter reads this
        // cached value.
        phi = PlayerHangerConfig.instance.getHangerItem(getModelFile());

    }
    /// <summary>
    /// Null when the model has no hanger entry.
    /// </summary>
    public List<string> exEffectList
    {
        get {
            if (null == phi)
            {
                return null;
            }
            else
                return phi.effects;
        }
    }

    public int putOnType
    {
        get { return _putOnType; }
        set { _putOnType = value; }
    }

    public string getFloder() {

        return null;
    }
    /// <summary>
    /// All four model getters return the same "wing" config string for the item id.
    /// </summary>
    public string getModelFile()
    {

           
            return LuaConfigUtil.getConfigString("wing",_itemId);
      
        
    }
    public string getModelFile2()
    {

        return LuaConfigUtil.getConfigString("wing", _itemId);


    }

    /// <summary>
    /// The career argument is ignored; normal and fight hang points are the same wing bone.
    /// </summary>
    public string getNormalHangPoint(int career) {
        return CommonConfig.getWingBone();
    }
    public string getModelId()
    {
        return LuaConfigUtil.getConfigString("wing", _itemId);
    }
    public string getModelId2()
    {
        return LuaConfigUtil.getConfigString("wing", _itemId);
    }
    public string getFightHangPoint(int career)
    {
        return CommonConfig.getWingBone();
    }
    /// <summary>
    /// Scale for this career from the hanger entry, or (1,1,1) without one.
    /// </summary>
    public Vector3 localscale
    {
        get {
            if (null == phi)
            {
                return new Vector3 (1,1,1);
            }
            else
            {
                Vector3 v = phi.getCareerSca(career);

                return v;
            }
        }
    }

     public Vector3 localUIScale
    {
        get {
           
            return new Vector3 (1,1,1);
        }
    }

    public Vector3 localposion
    {
        get {
            if (null == phi)
            {
                return Vector3.zero;
            }
            else
            {
                Vector3 v = phi.getCareerPos(career);

                return v;
                
            }
        }
    }

    /// <summary>
    /// Career rotation from the hanger entry, or Direction2D.ZERO without one.
    /// </summary>
    public Quaternion localrotion
    {
        get
        {
            if (null == phi)
            {
                return Direction2D.ZERO;
            }
            else
                return phi.getCareerRot(career);
        }
    }

    public bool shieldWeapon
    {
        get { return false; }
    }

    public bool shieldWing
    {
        get { return false; }
    }

    public bool shieldMount
    {
        get { return false; }
    }
    public bool noJump
    {
        get { return false; }
    }
    public bool noAngry
    {
        get { return false; }
    }
    public List<int> getJumpActs
    {
        get { return null; }
    }
}
