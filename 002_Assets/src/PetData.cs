/*
 * Data for a following companion whose body model comes from beast_id and whose mount, weapon and
 * wing looks come from shape ids. Setting beast_id builds the body ZhanQiHanger immediately, and
 * both srcCid and modelSrc read it, so beast_id must be assigned before either is read. The shape
 * attachments are built lazily with career 0 and cleared whenever their shape setter runs.
 */
using UnityEngine;

public class PetData : MpData, IFollower
{
	/// <summary>
	/// 精灵形态id
	/// </summary>
	protected int _beast_id = 0;

    public long _master_id;

    private int _mount_shape=0;
    private int _weapon_shape=0;
    private int _wing_shape=0;

    protected int _mountType = 0;
    protected int _weaponType = 0;
    protected int _wingType = 0;

    /// <summary>
    /// 身体数据
    /// </summary>
    private ZhanQiHanger _bodyData;

    protected int _followType;

    private int _followTarget = 0;

    /// <summary>
    /// followType is fixed at construction, with the mount, weapon and wing types stored alongside
    /// it; the shadow starts off.
    /// </summary>
    public PetData(int followType, int mountType = 0, int weaponType = 0, int wingType = 0)
    {
        showShadow = false;

        _mountType = mountType;
        _weaponType = weaponType;
        _wingType = wingType;

        _followType = followType;
    }

    public int followType
    {
        get
        {
            return _followType;
        }
    }

    public int followTarget
    {
        get
        {
            return _followTarget;
        }
        set
        {
            _followTarget = value;
        }
    }
    public long master_id
    {
        get
        {
            return _master_id;
        }
        set
        {
            _master_id = value;
        }
    }

    /// <summary>
    /// 精灵形态id
    /// </summary>
	public virtual int beast_id
    {
        get
        {
            return _beast_id;
        }
        set
        {
            _beast_id = value;
            // Rebuilds the body on every assignment, always using career 0.
            _bodyData = new ZhanQiHanger(_beast_id, 0);
        }
    }

    public override bool isFightAct
    {
        get
        {
            // True exactly when weapon_shape is non-zero.
            return weapon_shape == 0 ? false : true;
        }
    }

    public override string srcCid
    {
        get
        {
            return _bodyData.getModelFile();
        }
    }

    public override string modelSrc
    {
        get
        {
            return _bodyData.getModelId();
        }
    }

    /// <summary>
	/// 坐骑形象
	/// </summary>
	public int mount_shape
    {
        get
        {
            return _mount_shape;
        }
        set
        {
            _mount_shape = value;
            // State slot 4 tracks whether a mount shape is set, so assigning 0 clears it.
            curState.setState(4, value == 0 ? false : true);
            _mountsData = null;
        }
    }
    public override IPlayerEqu mountsData
    {
        get
        {
            if (_mount_shape != 0 && _mountsData == null)
            {
                // Unlike wingData, the mount hanger gets no putOnType, so it stays at 0.
                _mountsData = new ZhanQiHanger(_mount_shape, 0);
            }
            return _mountsData;
        }
    }

    /// <summary>
    /// 武器形象
    /// </summary>
	public int weapon_shape
    {
        get
        {
            return _weapon_shape;
        }
        set
        {
            _weapon_shape = value;
            _weaponData = null;
        }
    }
    public override IPlayerEqu weaponVo
    {
        get
        {
            if (_weaponData == null && _weapon_shape != 0)
            {
                _weaponData = new ZhanQiHanger(_weapon_shape, 0);
            }
            return _weaponData;
        }
    }

    /// <summary>
    /// 翅膀形象
    /// </summary>
	public int wing_shape
    {
        get
        {
            return _wing_shape;
        }
        set
        {
            _wing_shape = value;
            _wingData = null;
        }
    }
    public override IPlayerEqu wingData
    {
        get
        {
            if (_wingData == null && _wing_shape != 0)
            {
                _wingData = new ZhanQiHanger(_wing_shape, 0);
                _wingData.putOnType = WING;
            }
            return _wingData;
        }
    }

    public override bool canBeClick
    {
        get
        {
            return false;
        }
    }
}
