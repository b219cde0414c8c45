/*
 * Reads rows of the "effect" config through LuaConfigUtil and caches them at two levels.
 * getEffectConfig keeps one instance per key string in a static dictionary. It looks a row up by
 * integer id when the key parses as an int and by string otherwise. Each instance then caches
 * every field value in a per-type dictionary on its first read, so later reads skip the Lua table.
 * The properties only name the field to fetch.
 */
using System;
using System.Collections.Generic;
public class EffectConfigData
{
    /// <summary>
    /// Maps the raw key string to its config, or to null when the table has no such row. It is
    /// static, shared by all callers and never cleared here.
    /// </summary>
    public static Dictionary<string, EffectConfigData> effectDic = new Dictionary<string, EffectConfigData>();
    public static EffectConfigData getEffectConfig(string str)
    {
        if (!effectDic.ContainsKey(str))
        {
            int num = 0;
            // A key such as "1001" parses and is looked up by number, while "fire" is looked up by
            // string. The cache key stays the original string, so "007" and "7" get separate
            // entries.
            bool isInt = Int32.TryParse(str, out num);
            bool hasConfig = false;
            if (isInt)
            {
                hasConfig = LuaConfigUtil.hasConfig("effect", num);
            }
            else
            {
                hasConfig = LuaConfigUtil.hasConfig("effect", str);
            }
            if (!hasConfig)
            {
                // Misses are cached as null, so a missing key is queried only once and callers
                // must handle a null result.
                effectDic[str] = null;
            }
            else
            {
                if (isInt)
                {
                    effectDic[str] = new EffectConfigData(num);
                }
                else
                {
                    effectDic[str] = new EffectConfigData(str);
                }
            }
        }
        return effectDic[str];
    }
    private string _eid;
    /// <summary>
    /// A value of 0 marks a string-keyed instance: the getters use _eid when this is 0 and _eidNum
    /// otherwise.
    /// </summary>
    private int _eidNum = 0;

    //每次访问表太耗性能了，这边缓存一下
    private Dictionary<string, int> intDic = new Dictionary<string, int>();
    private Dictionary<string, float> floatDic = new Dictionary<string, float>();
    private Dictionary<string, string> strDic = new Dictionary<string, string>();

    public EffectConfigData(string eid)
    {
        _eid = eid;
    }

    public EffectConfigData(int num)
    {
        _eidNum = num;
    }

    private float getConfigFloat(string str)
    {
        // The first read of a field fetches and stores it, and later reads return the stored
        // value. A change to the Lua table after the first read is therefore not seen by this
        // instance.
        if (!floatDic.ContainsKey(str))
        {
            if (_eidNum == 0)
            {
                floatDic[str] = LuaConfigUtil.getConfigFloat("effect", _eid, str);
            }
            else
            {
                floatDic[str] = LuaConfigUtil.getConfigFloat("effect", _eidNum, str);
            }
        }
        return floatDic[str];
    }
    private int getConfigInt(string str)
    {
        // This works the same way as getConfigFloat, caching int fields separately so one field
        // name can be read as different types.
        if (!intDic.ContainsKey(str))
        {
            if (_eidNum == 0)
            {
                intDic[str] = LuaConfigUtil.getConfigInt("effect", _eid, str);
            }
            else
            {
                intDic[str] = LuaConfigUtil.getConfigInt("effect", _eidNum, str);
            }
        }
        return intDic[str];
    }
    private string getConfigString(string str)
    {
        // String fields are cached here the same way; a null returned by the config is stored and
        // returned as is.
        if (!strDic.ContainsKey(str))
        {
            if (_eidNum == 0)
            {
                strDic[str] = LuaConfigUtil.getConfigString("effect", _eid, str);
            }
            else
            {
                strDic[str] = LuaConfigUtil.getConfigString("effect", _eidNum, str);
            }
        }
        return strDic[str];
    }
    public float delayTime
    {
        get
        {
            return getConfigFloat("delayTime");
        }
    }

    public float offsetUp
    {
        get
        {
            return getConfigFloat("offsetUp");
        }
    }


    public float interval
    {
        get
        {
            return getConfigFloat("interval");
        }
    }


    public float base_len
    {
        get
        {
            return getConfigFloat("base_len");
        }
    }


    public int pos_type
    {
        get
        {
            return getConfigInt("pos_type");
        }
    }


    public int type
    {
        get
        {
            return getConfigInt("type");
        }
    }



    public int num
    {
        get
        {
            return getConfigInt("num");
        }
    }


    public int range
    {
        get
        {
            return getConfigInt("range");
        }
    }


    public int mirror_y
    {
        get
        {
            return getConfigInt("mirror_y");
        }
    }



    public int time
    {
        get
        {
            return getConfigInt("time");
        }
    }


    public int limit_num
    {
        get
        {
            return getConfigInt("limit_num");
        }
    }


    public int direction
    {
        get
        {
            return getConfigInt("direction");
        }
    }



    public int hang
    {
        get
        {
            return getConfigInt("hang");
        }
    }


    public string path
    {
        get
        {
            return getConfigString("path");
        }
    }


    public string hangPath
    {
        get
        {
            return getConfigString("hangPath");
        }
    }


    public string floder
    {
        get
        {
            return getConfigString("floder");
        }
    }

}
