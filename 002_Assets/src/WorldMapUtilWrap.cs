/*
 * Exposes WorldMapUtil's static helpers to Lua through ToLua, with Register mapping each Lua name
 * to a callback below. Because the wrapped methods are static, arguments start at stack index 1
 * and Lua calls them with dot syntax, e.g. WorldMapUtil.getYByXZ(x, z). Numeric arguments arrive
 * as Lua numbers and are cast to Int32, which drops any fractional part toward zero. Lists and
 * objects go back as userdata, booleans as Lua booleans, and any C# exception is converted into a
 * Lua error.
 */
using System;
using LuaInterface;

public class WorldMapUtilWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The class is registered with functions only; no RegVar call adds Lua-visible fields.
		L.BeginClass(typeof(WorldMapUtil), typeof(System.Object), null);
		L.RegFunction("getYByXZ", new LuaInterface.LuaCSFunction(getYByXZ));
		L.RegFunction("genPath", new LuaInterface.LuaCSFunction(genPath));
		L.RegFunction("moveToPos", new LuaInterface.LuaCSFunction(moveToPos));
		L.RegFunction("moveTo", new LuaInterface.LuaCSFunction(moveTo));
		L.RegFunction("canGotoTargetScene", new LuaInterface.LuaCSFunction(canGotoTargetScene));
		L.RegFunction("findMapPath", new LuaInterface.LuaCSFunction(findMapPath));
		L.RegFunction("genArriveActionVo", new LuaInterface.LuaCSFunction(genArriveActionVo));
		// New is offered even though the helpers below are static; it builds an instance only when
		// called with no arguments.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateWorldMapUtil));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateWorldMapUtil(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				var obj = new WorldMapUtil();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Passing any argument to WorldMapUtil.New raises this Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: WorldMapUtil.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getYByXZ(IntPtr L)
	{
		try
		{
			// A colon call would add the class table as an extra first argument and fail this
			// count.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// luaL_checknumber raises a Lua error on non-numbers; the cast then truncates, so 12.9
			// becomes 12 and -12.9 becomes -12.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			var ret = WorldMapUtil.getYByXZ(arg0,arg1);
			// ret's type is inferred from getYByXZ, and Push resolves to the overload matching
			// that type.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int genPath(IntPtr L)
	{
		try
		{
			// Six numbers, each truncated to an integer and passed to genPath in the same order
			// they were given.
			LuaInterface.ToLua.CheckArgsCount(L, 6);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg3 = (System.Int32)LuaDLL.luaL_checknumber(L, 4);
			System.Int32 arg4 = (System.Int32)LuaDLL.luaL_checknumber(L, 5);
			System.Int32 arg5 = (System.Int32)LuaDLL.luaL_checknumber(L, 6);
			System.Collections.Generic.List<UnityEngine.Vector3> o = WorldMapUtil.genPath(arg0,arg1,arg2,arg3,arg4,arg5);
			// The List<Vector3> goes back as a userdata wrapping the C# list, not as a Lua table.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int moveToPos(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg3 = (System.Int32)LuaDLL.luaL_checknumber(L, 4);
			WorldMapUtil.moveToPos(arg0,arg1,arg2,arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int moveTo(IntPtr L)
	{
		try
		{
			// Eight arguments, the seventh an ArriveActionVo userdata, which genArriveActionVo can
			// build from a Lua table.
			LuaInterface.ToLua.CheckArgsCount(L, 8);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg3 = (System.Int32)LuaDLL.luaL_checknumber(L, 4);
			System.Int32 arg4 = (System.Int32)LuaDLL.luaL_checknumber(L, 5);
			System.Int32 arg5 = (System.Int32)LuaDLL.luaL_checknumber(L, 6);
			ArriveActionVo arg6 = (ArriveActionVo)LuaInterface.ToLua.CheckObject<ArriveActionVo>(L, 7);
			System.Int32 arg7 = (System.Int32)LuaDLL.luaL_checknumber(L, 8);
			// Nothing is pushed afterwards, so the Lua call returns no values.
			WorldMapUtil.moveTo(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int canGotoTargetScene(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Boolean o = WorldMapUtil.canGotoTargetScene(arg0);
			// The result reaches Lua as a plain boolean.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int findMapPath(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.List<System.Int32> o = WorldMapUtil.findMapPath(arg0,arg1);
			// The List<int> is likewise returned as a userdata wrapping the C# list.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int genArriveActionVo(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Takes a single Lua table and pushes back an ArriveActionVo userdata, the form moveTo
			// expects as its seventh argument.
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 1);
			ArriveActionVo o = WorldMapUtil.genArriveActionVo(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
