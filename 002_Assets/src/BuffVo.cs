/*
 * Wraps a buff status from the server and answers gameplay questions about it from cached Lua
 * config. readFromServer copies a ProtoStatus. Assigning buffId pulls the shared BuffConfigData
 * for that id, and every flag property then reads from it. BuffConfigData keeps one instance per
 * buff id in a static dictionary and loads each field from the "buff" config table on first
 * access. sort orders a list for display by show_sort and then by buffId.
 */
using System.Collections.Generic;
using UnityEngine;
using dalvanex.geom;

public class BuffVo
{
    /// <summary>
    /// Remaining duration as sent by the server. leftTime treats it as seconds, counted from the
    /// local time stored when readFromServer ran.
    /// </summary>
    public int lask_tick = 0;
    public int cool_tick = 0;
    public long attackor;
    int _buffId = 0;
    public int buffId
    {
        get { return _buffId; }
        // Assigning the id is what loads config. Every config-backed property below needs buffId
        // set first, directly or through readFromServer, or config is still null.
        set
        {
            _buffId = value;
            config = BuffConfigData.getBuffConfig(_buffId);
        }
    }

    public int value1;
    public int value2;
    public int value3;


    /// <summary>
    /// Local realtimeSinceStartup captured in readFromServer; it stays 0 until then.
    /// </summary>
    float s_time;

    BuffConfigData config;

    public int never_shield
    {
        get { return config.never_shield; }
    }

    public string effect
    {
        get { return config.effect; }
    }

    /// <summary>
    /// Seconds left, clamped at zero. Example: lask_tick 10 received at time 100 and read at 103.5
    /// gives 10 - 3.5 = 6.5; from time 110 onward it returns 0.
    /// </summary>
    public float leftTime
    {
        get 
        {
            float passTime = Time.realtimeSinceStartup - s_time;
            float left = lask_tick - passTime;
            if (left < 0)
            { 
                left = 0;
            }
            return left;
        }
    }

    public void readFromServer(Proto.ProtoStatus ps)
    {
        buffId = ps.status;
        value1 = ps.value1;
        value2 = ps.value2;
        value3 = ps.value3;
        attackor = ps.attackor;
        lask_tick = ps.last_tick;
        cool_tick = ps.cool_tick;
        // Taken at receive time, so leftTime counts from this call. Calling readFromServer again
        // restarts the countdown with the new last_tick.
        s_time = Time.realtimeSinceStartup;
    }
    /// <summary>
    /// noMove and noAttack mean allowed when they are 0. The other boolean views below are true
    /// only when their config value is exactly 1.
    /// </summary>
    public bool canMove
    {
        get { return config.noMove == 0; }
    }
    public bool canAttack
    {
        get { return config.noAttack == 0; }
    }
    public bool canShowHurt
    {
        get { return config.showHurt == 1; }
    }
    public bool kongju
    {
        get { return config.kongju == 1; }
    }
    public int kongjuSpeed
    {
        get { return config.kongjuSpeed; }
    }
    public bool hunluan
    {
        get { return config.hunluan == 1; }
    }
    public bool bianxing
    {
        get { return config.bianxing == 1; }
    }
    public string bianxingFile
    {
        get { return config.bianxingFile; }

    }
    public string bianxingModel
    {
        get { return config.bianxingModel; }
    }
    public int show_sort
    {
        get { return config.show_sort; }
    }
    public bool blowFly
    {
        get
        {
            return config.blowFly == 1;
        }
    }
    public int effectShowEveryOne
    {
        get { return config.effectShowEveryOne; }
    }

    /// <summary>
    /// Sorts in place and returns the same list, ascending by show_sort with ties broken by
    /// ascending buffId. Each position i is compared with every later j, and the two are swapped
    /// when out of order. Example: (show_sort, id) pairs (3,5),(1,9),(1,2) end as
    /// (1,2),(1,9),(3,5). A list with fewer than two entries comes back untouched.
    /// </summary>
    public static List<BuffVo> sort(List<BuffVo> list)
    { 
        int le = list.Count;
        if (le < 2)
            return list;
        for (int i = 0; i < le; i++)
        {
            for (int j = i + 1; j < le; j++)
            {
                int aa = list[i].show_sort;
                int bb = list[j].show_sort;
                if (aa > bb || (aa == bb && list[i].buffId > list[j].buffId))
                {
                    BuffVo tmp = list[i];
                    list[i] = list[j];
                    list[j] = tmp;
                }
            }
        }
        return list;
    }

}

public class BuffConfigData
{
    /// <summary>
    /// Shared by every BuffVo with the same id, so each field is read from the Lua config once per
    /// id rather than once per buff.
    /// </summary>
    static Dictionary<int, BuffConfigData> buffDic = new Dictionary<int, BuffConfigData>();
    public static BuffConfigData getBuffConfig(int buffId)
    {
        if (!buffDic.ContainsKey(buffId))
        {
            buffDic[buffId] = new BuffConfigData(buffId);
        }
        return buffDic[buffId];
    }

    int id;
    public BuffConfigData(int bid)
    {
        id = bid;
    }



    /// <summary>
    /// -1 marks a field not yet loaded, and every int getter below follows this pattern. A config
    /// value that is itself -1 is therefore read from Lua again on every access.
    /// </summary>
    int _noMove = -1;
    public int noMove
    {
        get
        {
            if (_noMove == -1)
            {
                _noMove = LuaConfigUtil.getConfigInt("buff", id, "noMove");
            }
            return _noMove;
        }
    }

    int _never_shield = -1;
    public int never_shield
    {
        get
        {
            if (_never_shield == -1)
            {
                _never_shield = LuaConfigUtil.getConfigInt("buff", id, "never_shield");
            }
            return _never_shield;
        }
    }

    int _noAttack = -1;
    public int noAttack
    {
        get
        {
            if (_noAttack == -1)
            {
                _noAttack = LuaConfigUtil.getConfigInt("buff", id, "noAttack");
            }
            return _noAttack;
        }

    }

    int _showHurt = -1;
    public int showHurt
    {
        get
        {
            if (_showHurt == -1)
            {
                _showHurt = LuaConfigUtil.getConfigInt("buff", id, "showHurt");
            }
            return _showHurt;
        }
    }
    
    int _kongju = -1;
    public int kongju
    {
        get 
        {
            if (_kongju == -1)
            {
                _kongju = LuaConfigUtil.getConfigInt("buff", id, "kongju");
            }
            return _kongju; 
        }
    }

    int _kongjuSpeed = -1;
    public int kongjuSpeed
    {
        get 
        {
            if (_kongjuSpeed == -1)
            {
                _kongjuSpeed = LuaConfigUtil.getConfigInt("buff", id, "kongjuSpeed");
            }
            return _kongjuSpeed; 
        }
    }

    int _hunluan = -1;
    public int hunluan
    {
        get 
        {
            if (_hunluan == -1)
            {
                _hunluan = LuaConfigUtil.getConfigInt("buff", id, "hunluan");
            }
            return _hunluan; 
        }
    }

    int _bianxing = -1;
    public int bianxing
    {
        get 
        {
            if (_bianxing == -1)
            {
                _bianxing = LuaConfigUtil.getConfigInt("buff", id, "bianxing");
            }
            return _bianxing; 
        }
    }

    /// <summary>
    /// String fields use the same lazy-load pattern, with their initial value as the not-loaded
    /// marker.
    /// </summary>
    string _effect = "";
    public string effect
    {
        get 
        {
            if (_effect == "")
            {
                _effect = LuaConfigUtil.getConfigString("buff", id, "effect");
            }
            return _effect;
        }
    }
    string _bianxingFile = "";
    public string bianxingFile
    {
        get 
        {
            if (_bianxingFile == "")
            {
                _bianxingFile = LuaConfigUtil.getConfigString("buff", id, "bianxingFile");
            }
            return _bianxingFile; 
        }
    }
    string _bianxingModel = "";
    public string bianxingModel
    {
        get 
        {
            if (_bianxingModel == "")
            {
                _bianxingModel = LuaConfigUtil.getConfigString("buff", id, "bianxingModel");
            }
            return _bianxingModel; 
        }
    }

    int _show_sort = -1;
    public int show_sort
    {
        get 
        {
            if (_show_sort == -1)
            {
                _show_sort = LuaConfigUtil.getConfigInt("buff", id, "show_sort");
            }
            return _show_sort;
        }
    }

    int _blowFly = -1;
    public int blowFly
    {
        get
        {
            if (_blowFly == -1)
            {
                _blowFly = LuaConfigUtil.getConfigInt("buff", id, "blowFly");
            }
            return _blowFly;
        }
    }

    int _effectShowEveryOne = -1;
    public int effectShowEveryOne
    {
        get 
        {
            if (_effectShowEveryOne == -1)
            {
                _effectShowEveryOne = LuaConfigUtil.getConfigInt("buff", id, "effectShowEveryOne");
            }
            return _effectShowEveryOne;
        }
    }
}
