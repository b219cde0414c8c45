using LuaInterface;
using System;
using System.Collections;
using System.Collections.Generic;
/// <summary>
/// 常量类型
/// </summary>
public class ConstParam : IEquation
{
    /// <summary>
    /// 值
    /// </summary>
    public float value;

    /// <summary>
    /// 返回值
    /// </summary>
    /// <returns></returns>
    [NoToLuaAttribute]
    public float getRsValue(Hashtable objs)
    {
        return value;
    }

    public float getRsValue(LuaTable objs)
    {
        return value;
    }

    [NoToLuaAttribute]
    public void setText(String str, Dictionary<String, IEquation> eqDic)
    {
        // An empty string gives 0; other text goes to float.Parse, which uses the invariant culture
        // and throws on null or non-numeric input.
        if ("" == str)
        {
            value = 0;
        }
        else
        {
            value = float.Parse(str, System.Globalization.CultureInfo.InvariantCulture);
        }

    }
}
