/*
 * Holds one inventory item's id, count, binding and slot fields. It forwards name, type, color and
 * drop data to the shared ItemConfigData for its id, which is fetched once in the constructor.
 */
using UnityEngine;

public class ToolVO
{
    protected int _packType;
    protected int _id;
    protected string _idString;
    /// <summary>
    /// The constructor always overwrites this initializer of 1 with its counts argument, whose
    /// default is 0.
    /// </summary>
    protected int _counts = 1;
    protected int _index = 0;
    protected int _bind;
    protected int _type;
    protected int _sub_type;
    public bool isNew = false;
	protected ItemConfigData config;
    public ulong timeOut;

    public ToolVO(int id, int counts = 0, int bind = 0)
    {
        _id = id;
        _counts = counts;
		_bind = bind;
        _idString = _id.ToString();
        config = ItemConfigData.getItemConfig(_id);
    }

    public int id
    {
        get
        {
            return _id;
        }
        // The setter refreshes _idString but leaves config on the constructor's id, so
        // config-backed properties keep describing that item.
        set
        {
            _id = value;
            _idString = _id.ToString();
        }
    }

    public int index
    {
        get
        {
            return _index;
        }
        set
        {
            _index = value;
        }
    }

    public int packType
    {
        get
        {
            return _packType;
        }
        set
        {
            _packType = value;
        }
    }

    public int counts
    {
        get
        {
            return _counts;
        }
        set
        {
            _counts = value;
        }
    }

	public int bind
	{
		get
		{
			return _bind;
		}
		set
		{
			_bind = value;
		}
	}

	public string name
	{
		get
		{
			return config.name;
		}
	}
	
	public int type
	{
		get
		{
			return config.type;
		}
	}
	
	public int color
	{
		get
		{
			return config.color;
		}
	}
	
	public string drop_file
	{
		get
		{
			return config.drop_file;
		}
	}
	
	public string drop_model
	{
		get
		{
			return config.drop_model;
		}
	}
	
	public string drop_effect
	{
		get
		{
			return config.drop_effect;
		}
	}


    public string colorName
    {
        get
        {
            // color is used directly as an index into PROP_COLORS_STR. The pieces form an opening
            // colour tag, then the name, then the closing [-].
            return LanUtil.StringProfile(new string[] { "[", FontConfig.PROP_COLORS_STR[this.color], "]", this.name, "[-]" });
        }
    }
}
