/*
 * Base data for avatars that wear attachments: mount, wing, fairy, faqi, spoor, head fashion and
 * longmai. Each attachment pairs an integer id with an IPlayerEqu that is built lazily on first
 * read. The id setter clears the cached object, so the next read rebuilds it, and an id of 0
 * leaves the data null. The built ZhanQiHanger objects capture career when they are created and
 * are tagged with a putOnType constant, so career must be set before any attachment data is first
 * read.
 */
using UnityEngine;

public class MpData : AnData
{
    public const int PUT_ON_NUM = 6;
    public const int WING = 1;			//翅膀
    public const int FAIRY = 2;				//小精灵
    public const int FAQI = 3;				//法器
    public const int SPOOR = 4;				//足迹
    public const int FASHIN_HEAD = 5;		//时装(头饰)
    public const int LONGMAI = 6;			//绝学特效-龙脉
    public const int OTHER_EFFECT = 90;		//可能会扩展的物件

    protected IPlayerEqu _mountsData;
    protected IPlayerEqu _weaponData;
    protected IPlayerEqu _wingData;

    /// <summary>
    /// 小精灵数据
    /// </summary>
    protected IPlayerEqu _fairyData;
    /// <summary>
    /// 法器
    /// </summary>
    protected IPlayerEqu _faqiData;

    protected IPlayerEqu _spoorData;
    protected IPlayerEqu _fashionHeadData;
    protected IPlayerEqu _longmaiData;
    /// <summary>
    /// Created by the constructor; subclasses read and write its numbered slots, for example slot 4
    /// while mounted.
    /// </summary>
    public ActionState curState;
    public int career;

    public long pet_id = 0;
    public long escort_id = 0;

    /// <summary>
    /// 坐骑id
    /// </summary>
    protected int _mount_id = 0;
    /// <summary>
    /// 小精灵ID
    /// </summary>
    protected int _fairyId = 0;
    /// <summary>
    /// 法器ID
    /// </summary>
    protected int _faqiId = 0;
    /// <summary>
    /// 头饰id
    /// </summary>
    protected int _fashionHeadId = 0;


    protected int _jinglingId = 0;

    protected int _longmaiId = 0;
    protected int _spoorId = 0;

    public MpData()
    {
        curState = new ActionState();
    }

    /// <summary>
    /// Returns the stored weapon data as it is; subclasses override this to build or choose the
    /// weapon.
    /// </summary>
    public virtual IPlayerEqu weaponVo
    {
        get
        {
            return _weaponData;
        }
    }

    /// <summary>
    /// 坐骑id
    /// </summary>
    public int mount_id
    {
        get
        {
            return _mount_id;
        }
        // Clears the cached mount data. This class never builds it, so subclasses override
        // mountsData to create it from the new id.
        set {
            _mount_id = value;
            _mountsData = null;
        }
    }
    public virtual IPlayerEqu mountsData
    {
        get
        {
            return _mountsData;
        }
    }

    /// <summary>
    /// 翅膀数据
    /// </summary>
    public virtual IPlayerEqu wingData
    {
        get
        {
            return _wingData;
        }
    }

    public virtual int fairyId
    {
        get
        {
            return _fairyId;
        }
        set
        {
            _fairyId = value;
            _fairyData = null;
        }
    }
    /// <summary>
    /// 小精灵数据
    /// </summary>
    public virtual IPlayerEqu fairyData
    {
        get
        {
            // Built only when an id is set and nothing is cached yet; a later change to career
            // does not rebuild an object that already exists.
            if (_fairyId != 0 && _fairyData == null)
            {
                _fairyData = new ZhanQiHanger(_fairyId, career);
                _fairyData.putOnType = FAIRY;
            }
            return _fairyData;
        }
    }

    public virtual int faqiId
    {
        get
        {
            return _faqiId;
        }
        set
        {
            _faqiId = value;
            _faqiData = null;
        }
    }
    /// <summary>
    /// 法器数据
    /// </summary>
    public virtual IPlayerEqu faqiData
    {

        get
        {
            if (_faqiId != 0 && _faqiData == null)
            {
                _faqiData = new ZhanQiHanger(_faqiId, career);
                _faqiData.putOnType = FAQI;
            }
            return _faqiData;
        }

    }

    public virtual int spoorId
    {
        get
        {
            return _spoorId;
        }
        set
        {
            _spoorId = value;
            _spoorData = null;
        }
    }
    /// <summary>
    /// 足迹数据
    /// </summary>
    public virtual IPlayerEqu spoorData
    {
        get
        {
            if (_spoorId != 0 && _spoorData == null)
            {
                _spoorData = new ZhanQiHanger(_spoorId, career);
                _spoorData.putOnType = SPOOR;
            }
            return _spoorData;
        }
    }

    public virtual int fashionHeadId
    {
        get
        {
            return _fashionHeadId;
        }
        set
        {
            _fashionHeadId = value;
            _fashionHeadData = null;
        }
    }
    public virtual IPlayerEqu fashionHeadData
    {
        get {
            if (_fashionHeadId != 0 && _fashionHeadData == null)
            {
                _fashionHeadData = new ZhanQiHanger(_fashionHeadId, career);
                _fashionHeadData.putOnType = FASHIN_HEAD;
            }
            return _fashionHeadData;
        }
    }

    /// <summary>
    /// 精灵id
    /// </summary>
    public virtual int jinglingId
    {
        get
        {
            return _jinglingId;
        }
        set
        {
            // Unlike the other ids, jinglingId has no cached data to clear.
            _jinglingId = value;
        }
    }

    public virtual int longmaiId
    {
        get
        {
            return _longmaiId;
        }
        set
        {
            _longmaiId = value;
            _longmaiData = null;
        }
    }

    public virtual IPlayerEqu longmaiData
    {
        get
        {
            // The hanger shape is the id plus 1100000, so longmaiId 5 looks up shape 1100005.
            if (_longmaiId != 0 && _longmaiData == null)
            {
                // 增加龙脉数据偏移值
                _longmaiData = new ZhanQiHanger(_longmaiId + 1100000, career);
                _longmaiData.putOnType = LONGMAI;
            }
            return _longmaiData;
        }
    }
}
