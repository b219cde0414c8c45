/*
 * Exposes UnityEngine.WrapMode to a Lua state. Register builds an enum table whose members are
 * read through getter callbacks, adds an IntToEnum converter, and installs the type-check and push
 * hooks for WrapMode values moving between C# and Lua. Each callback pushes one value and returns
 * 1, the count of results handed back to Lua.
 */
using System;

public class UnityEngine_WrapModeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The member and function registrations sit between BeginEnum and EndEnum so they attach
		// to the WrapMode table.
		L.BeginEnum(typeof(UnityEngine.WrapMode));
		// Passing null as the setter gives Lua a getter only, here and for each member below.
		L.RegVar("Once", new LuaInterface.LuaCSFunction(get_Once), null);
		L.RegVar("Loop", new LuaInterface.LuaCSFunction(get_Loop), null);
		L.RegVar("PingPong", new LuaInterface.LuaCSFunction(get_PingPong), null);
		L.RegVar("Default", new LuaInterface.LuaCSFunction(get_Default), null);
		L.RegVar("ClampForever", new LuaInterface.LuaCSFunction(get_ClampForever), null);
		L.RegVar("Clamp", new LuaInterface.LuaCSFunction(get_Clamp), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These static hooks apply to every WrapMode marshalled by the generic traits code, so
		// they take effect only after Register has run.
		LuaInterface.TypeTraits<UnityEngine.WrapMode>.Check = CheckType;
		LuaInterface.StackTraits<UnityEngine.WrapMode>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.WrapMode arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.WrapMode), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Once(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.WrapMode.Once);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Loop(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.WrapMode.Loop);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PingPong(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.WrapMode.PingPong);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Default(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.WrapMode.Default);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ClampForever(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.WrapMode.ClampForever);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Clamp(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.WrapMode.Once);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The cast truncates toward zero, so 2.7 becomes 2; no range check follows, so an int with
		// no named WrapMode member is still cast and pushed.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		UnityEngine.WrapMode o = (UnityEngine.WrapMode)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
