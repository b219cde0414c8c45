/*
 * setText stores a variable name; both getRsValue overloads look that name up in the given table
 * and parse its text as a float, so a missing Hashtable entry throws on ToString.
 */
using LuaInterface;
using System;
using System.Collections;
using System.Collections.Generic;
/// <summary>
/// 变量类型
/// </summary>
public class VariableParam : IEquation
{

    /// <summary>
    /// 变量名
    /// </summary>
    private String vName;

    /// <summary>
    /// 返回值
    /// </summary>
    /// <returns></returns>
    [NoToLuaAttribute]
    public float getRsValue(Hashtable objs)
    {
        return float.Parse(objs[vName].ToString());
    }

    public float getRsValue(LuaTable objs)
    {
        return float.Parse(objs[vName].ToString());
    }

    [NoToLuaAttribute]
    public void setText(String str, Dictionary<String, IEquation> eqDic)
    {
        vName = str;
    }
}
