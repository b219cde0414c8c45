/*
 * Exposes CamEffectItem to Lua as a root class whose base is object, using the same tolua callback
 * pattern. Register binds setPos, loadEffect, dispose, a New constructor and a read-write cid
 * property. Each callback validates the Lua stack, calls the matching member and returns how many
 * results it pushed. Exceptions are turned into Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class CamEffectItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CamEffectItem), typeof(object), null);
		L.RegFunction("setPos", new LuaCSFunction(CamEffectItemWrap.setPos));
		L.RegFunction("loadEffect", new LuaCSFunction(CamEffectItemWrap.loadEffect));
		L.RegFunction("dispose", new LuaCSFunction(CamEffectItemWrap.dispose));
		L.RegFunction("New", new LuaCSFunction(CamEffectItemWrap._CreateCamEffectItem));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("cid", new LuaCSFunction(CamEffectItemWrap.get_cid), new LuaCSFunction(CamEffectItemWrap.set_cid));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateCamEffectItem(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Unlike the other constructors, New takes no arguments, and passing any raises a Lua
			// error.
			if (num == 0)
			{
				CamEffectItem obj = new CamEffectItem();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CamEffectItem.New");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setPos(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CamEffectItem camEffectItem = (CamEffectItem)ToLua.CheckObject<CamEffectItem>(L, 1);
			// Slot 2 is converted with ToVector3 after CheckArgsCount has fixed the count at
			// exactly two.
			Vector3 arg = ToLua.ToVector3(L, 2);
			camEffectItem.setPos(arg);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int loadEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			CamEffectItem camEffectItem = (CamEffectItem)ToLua.CheckObject<CamEffectItem>(L, 1);
			// Two strings follow the item, and their order is kept when they are passed to
			// loadEffect.
			string arg = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			camEffectItem.loadEffect(arg, arg2);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int dispose(IntPtr L)
	{
		int result;
		try
		{
			// dispose takes only the item and returns nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			CamEffectItem camEffectItem = (CamEffectItem)ToLua.CheckObject<CamEffectItem>(L, 1);
			camEffectItem.dispose();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Unchecked read. A nil target is reported as "attempt to index cid on a nil value",
			// and any other failure with the exception's own message.
			obj = ToLua.ToObject(L, 1);
			CamEffectItem camEffectItem = (CamEffectItem)obj;
			int cid = camEffectItem.cid;
			LuaDLL.lua_pushinteger(L, cid);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index cid on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CamEffectItem camEffectItem = (CamEffectItem)obj;
			// The new cid is truncated toward zero, so 7.9 becomes 7.
			int cid = (int)LuaDLL.luaL_checknumber(L, 2);
			camEffectItem.cid = cid;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index cid on a nil value" : ex.Message);
		}
		return result;
	}
}
