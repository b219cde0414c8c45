/*
 * Delegate taking a name, a LuaCSFunction and a Type.
 */
using System;
using UnityEngine;
using LuaInterface;

public delegate void AddPreLoadFun(string str, LuaCSFunction func, Type type);
