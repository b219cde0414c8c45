/*
 * Callback taking a name string and a LuaCSFunction.
 */
using System;
using LuaInterface;
public delegate void RegFunction(String str, LuaCSFunction func);
