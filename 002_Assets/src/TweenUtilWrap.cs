/*
 * Exposes the static tween helpers of TweenUtil to Lua through ToLua. Register declares a
 * TweenUtil class in the Lua state and maps each Lua name to one of the callbacks here. Each
 * callback checks the Lua stack arguments, converts them to Unity types, calls the matching
 * TweenUtil method and returns how many values it pushed. An exception in any callback is turned
 * into a Lua error.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Tween工具类的Lua绑定
/// </summary>
public class TweenUtilWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TweenUtil), typeof(System.Object), null);
		L.RegFunction("addTween", new LuaCSFunction(addTween));
		L.RegFunction("addTransTween", new LuaCSFunction(addTransTween));
		L.RegFunction("stop", new LuaCSFunction(stop));
		L.RegFunction("dispose", new LuaCSFunction(dispose));
		L.RegFunction("New", new LuaCSFunction(_CreateTweenUtil));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateTweenUtil(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an instance; any other argument count raises a
			// Lua error.
			if (count == 0)
			{
				TweenUtil obj = new TweenUtil();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TweenUtil.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// 增加tween方法。
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int addTween(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			GameObject obj = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			float from = (float)LuaDLL.luaL_checknumber(L, 2);
			float to = (float)LuaDLL.luaL_checknumber(L, 3);
			// Arguments 4 to 6 may be nil in Lua, which gives null here, so a tween can leave
			// position, rotation or scale unset.
			Vector3? pos = ToLua.CheckNullable<Vector3>(L, 4);
			Quaternion? rot = ToLua.CheckNullable<Quaternion>(L, 5);
			Vector3? scale = ToLua.CheckNullable<Vector3>(L, 6);
			TweenUtil.addTween(obj, from, to, pos, rot, scale);
			// Returns 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// 增加transTween
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int addTransTween(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GameObject obj = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			float from = (float)LuaDLL.luaL_checknumber(L, 2);
			float to = (float)LuaDLL.luaL_checknumber(L, 3);
			// Unlike addTween, the position here is read with ToVector3 rather than a nullable
			// read.
			Vector3 pos = ToLua.ToVector3(L, 4);
			TweenUtil.addTransTween(obj, from, to, pos);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// 停止播放Tween动画
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int stop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameObject obj = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			TweenUtil.stop(obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// 销毁Tween动画
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int dispose(IntPtr L)
	{
		try
		{
			// dispose takes no arguments, so any argument passed from Lua fails the count check.
			ToLua.CheckArgsCount(L, 0);
			TweenUtil.dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
}
