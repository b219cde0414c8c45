/*
 * Lazily reads one item's display and attachment settings from the Lua "item" config table and
 * caches them per item id. getItemConfig hands out one shared instance per id and never evicts it,
 * so every ToolVO with that id shares these caches. Scalar fields use a sentinel ("" or a negative
 * number) to mean "not yet read", and lists use null. The first property access does the Lua
 * lookup, and later reads return the stored value. Vector and rotation lists come from nested
 * 1-based Lua arrays with three numbers per entry.
 */
using System.Collections.Generic;
using UnityEngine;

public class ItemConfigData
{
	/// <summary>
	/// Process-wide cache keyed by item id; entries are created on demand and kept for the rest of
	/// the run.
	/// </summary>
	private static Dictionary<int, ItemConfigData> itemDic = new Dictionary<int, ItemConfigData>();

	/// <summary>
	/// Despite the parameter name, the key is an item id. On a miss it builds an instance whose
	/// constructor does no config reads; the lookups happen when properties are first read.
	/// </summary>
	public static ItemConfigData getItemConfig(int buffId)
	{
		if (!itemDic.ContainsKey(buffId))
		{
			itemDic[buffId] = new ItemConfigData(buffId);
		}
		return itemDic[buffId];
	}

	
	private int id;

    /// <summary>
    /// Each list cache stays null until first read. After that it holds the built list, even when
    /// the config array is empty.
    /// </summary>
    private List<string> _boneNameNormals;

    private List<string> _boneNameFights;

    private List<Vector3> _offsetNorPos;

    private List<Vector3> _offsetFightPos;

    private List<Vector3> _offsetNorSca;

    private List<Vector3> _offsetFightSca;

    private List<Quaternion> _offsetNorRot;

    private List<Quaternion> _offsetFightRot;

	/// <summary>
	/// An empty string or -1 marks a value as not yet loaded. If the config itself yields the
	/// sentinel, the lookup is repeated on every read.
	/// </summary>
	private string _name = "";
	private int _type = -1;
	private int _color = -1;
	

	
	private string _drop_file = "";
	private string _drop_model = "";
	private string _drop_effect = "";
	
    private string _modelFile = "";
	private string _model = "";
    private string _boneNameNormal = "";
    private string _boneNameFight = "";

	public ItemConfigData(int bid)
	{
		id = bid;	
	}

	public string name
	{
		get
		{
			// A null from config is cached as null, because the check only retries on the empty
			// string.
			if (_name == "")
			{
				_name = LuaConfigUtil.getConfigString("item", id, "name");
			}
			return _name;
		}
	}
	
	public int type
	{
		get
		{
			// type treats any negative value as unloaded, while color below treats only exactly -1
			// that way.
			if (_type < 0)
			{
				_type = LuaConfigUtil.getConfigInt("item", id, "type");
			}
			return _type;
		}
	}
	
	public int color
	{
		get
		{
			if (_color == -1)
			{
				_color = LuaConfigUtil.getConfigInt("item", id, "color");
			}
			return _color;
		}
	}
	
	public string drop_file
	{
		get
		{
			if (_drop_file == "")
			{
				_drop_file = LuaConfigUtil.getConfigString("item", id, "drop_file");
			}
            // Runs after the lookup and on every later read, so a missing drop_file falls back to
            // "drop_box" and that default is cached.
            if (_drop_file == null)
            {
                _drop_file = "drop_box";
            }
			return _drop_file;
		}
	}
	
	public string drop_model
	{
		get
		{
			if (_drop_model == "")
			{
                _drop_model = LuaConfigUtil.getConfigString("item", id, "drop_model");
			}

            if (_drop_model == null)
            {
                _drop_model = "drop_box";
            }

			return _drop_model;
		}
	}
	
	public string drop_effect
	{
		get
		{
			if (_drop_effect == "")
			{

				// Unlike drop_file and drop_model, a missing drop_effect gets no default and stays
				// null.
				_drop_effect = LuaConfigUtil.getConfigString("item", id, "drop_effect");
			}
			return _drop_effect;
		}
	}


    public string modelFile
    {
        get
        {
            if (_modelFile == "")
            {
                _modelFile = LuaConfigUtil.getConfigString("item", id, "modelFile");
            }
            return _modelFile;
        }
    }

	public string model
	{
		get
		{
			if (_model == "")
			{
                _model = LuaConfigUtil.getConfigString("item", id, "model");
			}
            return _model;
		}
	}


    /// <summary>
    /// boneNameNormals reads this same boneNameNormal key as an array instead of a single string.
    /// </summary>
    public string boneNameNormal
    {
        get
        {
            if (_boneNameNormal == "")
            {
                _boneNameNormal = LuaConfigUtil.getConfigString("item", id, "boneNameNormal");
            }
            return _boneNameNormal;
        }
    }

    public string boneNameFight
    {
        get
        {
            if (_boneNameFight == "")
            {
                _boneNameFight = LuaConfigUtil.getConfigString("item", id, "boneNameFight");
            }
            return _boneNameFight;
        }
    }

    public List<string> boneNameNormals
    {
        get
        {
            if (_boneNameNormals == null)
            {
                _boneNameNormals = new List<string>();

                // Lua arrays are 1-based, so j runs from 1 to the reported length. A length of 0
                // leaves the list empty but non-null, so it is not read again.
                int arrCount = LuaConfigUtil.getConfigLen("item", id, "boneNameNormal");
                for (int j = 1; j <= arrCount; j++)
                {
                    _boneNameNormals.Add(LuaConfigUtil.getConfigString("item", id, "boneNameNormal", j));
                }
            }
            return _boneNameNormals;
        }
    }

    public List<string> boneNameFights
    {
        get
        {
            if (_boneNameFights == null)
            {
                _boneNameFights = new List<string>();

                int arrCount = LuaConfigUtil.getConfigLen("item", id, "boneNameFight");
                for (int j = 1; j <= arrCount; j++)
                {
                    _boneNameFights.Add(LuaConfigUtil.getConfigString("item", id, "boneNameFight", j));
                }
            }
            return _boneNameFights;
        }
    }

    public List<Vector3> offsetNorPos
    {
        get
        {
            if (_offsetNorPos == null)
            {
                _offsetNorPos = new List<Vector3>();

                // Each normalPos entry j is itself a three-element array read as x, y, z; for
                // example {{0,1.5,0}} gives one offset (0, 1.5, 0).
                int arrCount = LuaConfigUtil.getConfigLen("item", id, "normalPos");
                for (int j = 1; j <= arrCount; j++)
                {
                    Vector3 pos = new Vector3();
                    pos.x = LuaConfigUtil.getConfigFloat("item", id, "normalPos",j,1);
                    pos.y = LuaConfigUtil.getConfigFloat("item", id, "normalPos",j,2);
                    pos.z = LuaConfigUtil.getConfigFloat("item", id, "normalPos",j,3);

                    _offsetNorPos.Add(pos);
                }
            }
            return _offsetNorPos;
        }
    }

    public List<Vector3> offsetFightPos
    {
        get
        {
            if (_offsetFightPos == null)
            {
                _offsetFightPos = new List<Vector3>();

                // Same nested layout as normalPos, read from the fightPos key.
                int arrCount = LuaConfigUtil.getConfigLen("item", id, "fightPos");
                for (int j = 1; j <= arrCount; j++)
                {
                    Vector3 p = new Vector3();
                    p.x = LuaConfigUtil.getConfigFloat("item", id, "fightPos", j, 1);
                    p.y = LuaConfigUtil.getConfigFloat("item", id, "fightPos", j, 2);
                    p.z = LuaConfigUtil.getConfigFloat("item", id, "fightPos", j, 3);

                    _offsetFightPos.Add(p);
                }
            }
            return _offsetFightPos;
        }
    }

    public List<Vector3> offsetNorSca
    {
        get
        {
            if (_offsetNorSca == null)
            {
                _offsetNorSca = new List<Vector3>();

                // Scale entries use the same three-number layout. No default of (1,1,1) is
                // applied, so a missing key gives an empty list.
                int arrCount = LuaConfigUtil.getConfigLen("item", id, "normalSca");
                for (int j = 1; j <= arrCount; j++)
                {
                    Vector3 sca = new Vector3();
                    sca.x = LuaConfigUtil.getConfigFloat("item", id, "normalSca", j, 1);
                    sca.y = LuaConfigUtil.getConfigFloat("item", id, "normalSca", j, 2);
                    sca.z = LuaConfigUtil.getConfigFloat("item", id, "normalSca", j, 3);

                    _offsetNorSca.Add(sca);
                }
            }
            return _offsetNorSca;
        }
    }

    public List<Vector3> offsetFightSca
    {
        get
        {
            if (_offsetFightSca == null)
            {
                _offsetFightSca = new List<Vector3>();

                int arrCount = LuaConfigUtil.getConfigLen("item", id, "fightSca");
                for (int j = 1; j <= arrCount; j++)
                {
                    Vector3 sca = new Vector3();
                    sca.x = LuaConfigUtil.getConfigFloat("item", id, "fightSca", j, 1);
                    sca.y = LuaConfigUtil.getConfigFloat("item", id, "fightSca", j, 2);
                    sca.z = LuaConfigUtil.getConfigFloat("item", id, "fightSca", j, 3);

                    _offsetFightSca.Add(sca);
                }
            }
            return _offsetFightSca;
        }
    }


    public List<Quaternion> offsetNorRot
    {
        get
        {
            if (_offsetNorRot == null)
            {
                _offsetNorRot = new List<Quaternion>();

                int arrCount = LuaConfigUtil.getConfigLen("item", id, "normalRot");
                for (int j = 1; j <= arrCount; j++)
                {
                    // Rotations are stored as Euler angles in degrees and converted once here; an
                    // entry {0, 90, 0} becomes a 90 degree turn about the y axis.
                    Vector3 rot = new Vector3();
                    rot.x = LuaConfigUtil.getConfigFloat("item", id, "normalRot", j, 1);
                    rot.y = LuaConfigUtil.getConfigFloat("item", id, "normalRot", j, 2);
                    rot.z = LuaConfigUtil.getConfigFloat("item", id, "normalRot", j, 3);

                    _offsetNorRot.Add(Quaternion.Euler(rot.x, rot.y, rot.z));
                }
            }
            return _offsetNorRot;
        }
    }

    public List<Quaternion> offsetFightRot
    {
        get
        {
            if (_offsetFightRot == null)
            {
                _offsetFightRot = new List<Quaternion>();

                int arrCount = LuaConfigUtil.getConfigLen("item", id, "fightRot");
                for (int j = 1; j <= arrCount; j++)
                {
                    Vector3 rot = new Vector3();
                    rot.x = LuaConfigUtil.getConfigFloat("item", id, "fightRot", j, 1);
                    rot.y = LuaConfigUtil.getConfigFloat("item", id, "fightRot", j, 2);
                    rot.z = LuaConfigUtil.getConfigFloat("item", id, "fightRot", j, 3);

                    _offsetFightRot.Add(Quaternion.Euler(rot.x, rot.y, rot.z));
                }
            }
            return _offsetFightRot;
        }
    }

}
