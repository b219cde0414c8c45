/*
 * Adapts a hanger config entry, found in PlayerHangerConfig by shape string, to IPlayerEqu so an
 * attachment can be placed on a model. The entry is looked up once, in the constructor. When none
 * exists, each accessor falls back: the shape string for file and model names, 20000 for the act
 * offset, a default hide shader, unit scale, zero position and Direction2D.ZERO rotation. career
 * selects the career-specific scale, position and rotation from the entry.
 */
using System.Collections.Generic;
using UnityEngine;

public class ZhanQiHanger : IPlayerEqu
{
	public string shapeStr;

	private int career;

	private PlayerHangerItem phi;

    private int _putOnType = 0;

	public ZhanQiHanger(int shape,int career)
	{
		// A shape of 5012 becomes the key "5012", so both constructors find the same entry for the
		// same shape.
		shapeStr = shape.ToString();
		this.career = career;
		phi = PlayerHangerConfig.instance.getHangerItem(shapeStr);
	}

    public List<string> exEffectList
    {
        get
        {
            if (phi == null)
            {
                // Without a config entry there is no effect list, and callers get null.
                return null;
            }
            return phi.effects;
        }
    }

    public ZhanQiHanger(string shape, int career)
	{
		shapeStr = shape;
		this.career = career;
		phi = PlayerHangerConfig.instance.getHangerItem(shapeStr);
	}

    public int putOnType
    {
        get
        {
            return _putOnType;
        }
        set
        {
            _putOnType = value;
        }
    }
    /// <summary>
	/// 特效挂点偏移值，用作human的av。初始值20000
	/// </summary>
	public int actOffset
	{
		get
		{
			// An actAdd of 0 in config counts as unset, so the 20000 default applies.
			if (phi == null || phi.actAdd == 0)
			{
				return 20000;
			}
			return phi.actAdd;
		}
	}

	public string getFloder()
	{
		if (phi == null)
			return null;
		return phi.floder;
	}

    public string hideShader
    {
        get
        {
            if (phi == null || phi.hideShader == null)
            {
                return "Custom_zuoqi_mesh_hide1";
            }
            return phi.hideShader;
        }
    }

	public string getModelFile()
	{
		string file = null;
		// When config is missing, the shape text itself is the file name; for example, shape 300
		// gives "300".
		if(phi == null)
			file = shapeStr;
		else
		{
			file = phi.fileName;
		}
		return file;
	}

	public string getModelFile2()
	{
		string file = null;
		if(phi == null)
			file = shapeStr;
		else
		{
			file = phi.fileName;
		}
		return file;
	}

	public string getNormalHangPoint(int career)
	{
		string str = null;
		// Null when there is no config entry.
		if(phi != null)
			str = phi.hang;
		return str;
	}

	public string getModelId()
	{
		string mId = null;
		if(phi == null)
			mId = shapeStr;
		else
		{
			mId = phi.modelName;
		}
		return mId;
	}

	public string getModelId2()
	{
		string mId = null;
		if(phi == null)
			mId = shapeStr;
		else
		{
			mId = phi.modelName;
		}
		return mId;
	}

	public string getFightHangPoint(int career)
	{
		string str = null;
		if(phi != null)
			str = phi.hang;
		return str;
	}
	
	public Vector3 localscale
	{
		get
		{
			if (phi == null)
				return Vector3.one;
            // Scale, position and rotation come from the entry for the career captured at
            // construction.
            Vector3 scale = phi.getCareerSca(career);
            return scale;
		}
	}

    public Vector3 localUIScale
    {
        get
        {
            return Vector3.one;
        }
    }
	
	public Vector3 localposion
	{
		get
		{
			if (phi == null)
				return Vector3.zero;
            Vector3 pos = phi.getCareerPos(career);
            return pos;
		}
	}
	
	public Quaternion localrotion
	{
		get
		{
		    if (phi == null)
		    {
		        return Direction2D.ZERO;
		    }
		    return phi.getCareerRot(career);
		}
	}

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
}
