/*
 * Binds the UpdateResourceBackground class to Lua. Register opens a class table deriving from
 * System.Object and attaches a constructor, the static getInstance accessor, instance methods, a
 * read-write static _instance field and two read-only properties. Instance callbacks expect the
 * object at Lua stack index 1, check the exact argument count, then forward to the C# member.
 * Exceptions are caught and turned into a Lua error by toluaL_exception instead of escaping the
 * callback.
 */
using System;

public class UpdateResourceBackgroundWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Registrations between BeginClass and EndClass belong to the UpdateResourceBackground
		// table.
		L.BeginClass(typeof(UpdateResourceBackground), typeof(System.Object), null);
		L.RegFunction("getInstance", new LuaInterface.LuaCSFunction(getInstance));
		L.RegFunction("startLoad", new LuaInterface.LuaCSFunction(startLoad));
		L.RegFunction("stopLoad", new LuaInterface.LuaCSFunction(stopLoad));
		L.RegFunction("getSpeed", new LuaInterface.LuaCSFunction(getSpeed));
		L.RegFunction("init", new LuaInterface.LuaCSFunction(init));
		L.RegFunction("initDefaultState", new LuaInterface.LuaCSFunction(initDefaultState));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateUpdateResourceBackground));
		// __tostring is the Lua metamethod behind tostring(); here it is delegated to ToLua's
		// generic formatter.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// _instance gets both a getter and a setter, so Lua assignments write the static field
		// directly. isLoading and currentProgress pass null and are read-only from Lua.
		L.RegVar("_instance", new LuaInterface.LuaCSFunction(get__instance), new LuaInterface.LuaCSFunction(set__instance));
		L.RegVar("isLoading", new LuaInterface.LuaCSFunction(get_isLoading), null);
		L.RegVar("currentProgress", new LuaInterface.LuaCSFunction(get_currentProgress), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUpdateResourceBackground(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is bound. New() with any argument, e.g. New(1),
			// raises a Lua error instead of constructing.
			if (count == 0)
			{
				UpdateResourceBackground obj = new UpdateResourceBackground();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UpdateResourceBackground.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getInstance(IntPtr L)
	{
		try
		{
			// This is a static call, so zero Lua arguments are required:
			// UpdateResourceBackground.getInstance(), not a colon call.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UpdateResourceBackground o = UpdateResourceBackground.getInstance();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int startLoad(IntPtr L)
	{
		try
		{
			// A count of 1 covers only the self object, so Lua must call obj:startLoad() for the
			// instance to land at index 1.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UpdateResourceBackground obj = (UpdateResourceBackground)LuaInterface.ToLua.CheckObject<UpdateResourceBackground>(L, 1);
			obj.startLoad();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int stopLoad(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UpdateResourceBackground obj = (UpdateResourceBackground)LuaInterface.ToLua.CheckObject<UpdateResourceBackground>(L, 1);
			obj.stopLoad();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getSpeed(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UpdateResourceBackground obj = (UpdateResourceBackground)LuaInterface.ToLua.CheckObject<UpdateResourceBackground>(L, 1);
			int o = obj.getSpeed();
			// The C# int is pushed as a Lua integer, and 1 is returned for that one result.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int init(IntPtr L)
	{
		try
		{
			// The three stack slots are self, a List<AutoUpdateVo> object, and a number cast to
			// int, so 4.9 becomes 4.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UpdateResourceBackground obj = (UpdateResourceBackground)LuaInterface.ToLua.CheckObject<UpdateResourceBackground>(L, 1);
			// The list must arrive as a wrapped List<AutoUpdateVo>; CheckObject raises a Lua error
			// for other types.
			System.Collections.Generic.List<AutoUpdateVo> arg0 = (System.Collections.Generic.List<AutoUpdateVo>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AutoUpdateVo>));
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.init(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int initDefaultState(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UpdateResourceBackground obj = (UpdateResourceBackground)LuaInterface.ToLua.CheckObject<UpdateResourceBackground>(L, 1);
			obj.initDefaultState();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get__instance(IntPtr L)
	{
		try
		{
			// Pushes whatever the static field currently holds, without going through getInstance.
			LuaInterface.ToLua.PushObject(L, UpdateResourceBackground._instance);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isLoading(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check, so o stays null when index 1 is nil, and the catch uses
			// that to report the nil-index message. A wrong type fails at the cast instead and
			// reports the exception text.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UpdateResourceBackground obj = (UpdateResourceBackground)o;
			bool ret = obj.isLoading;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isLoading on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentProgress(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UpdateResourceBackground obj = (UpdateResourceBackground)o;
			float ret = obj.currentProgress;
			// The float is widened and pushed as a Lua number.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index currentProgress on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set__instance(IntPtr L)
	{
		try
		{
			// The setter reads the new value from index 2; index 1 is not read here.
			UpdateResourceBackground arg0 = (UpdateResourceBackground)LuaInterface.ToLua.CheckObject<UpdateResourceBackground>(L, 2);
			UpdateResourceBackground._instance = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
