/*
 * Makes ActingManager callable from Lua through the ToLua binding. Register declares the class and
 * its method table, and each static callback does the work for one call: it checks the argument
 * count, reads its arguments from the Lua stack, forwards them to the C# object and returns how
 * many values it pushed. Each callback catches any exception and hands it to toluaL_exception, so
 * failures surface in Lua as errors.
 */
using System;
using LuaInterface;

public class ActingManagerWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass must bracket the RegFunction calls. The registered strings are
		// the names Lua scripts use, so renaming one changes the script-facing API.
		L.BeginClass(typeof(ActingManager), typeof(System.Object));
		L.RegFunction("getInstance", getInstance);
		L.RegFunction("startAct", startAct);
		L.RegFunction("addCreateThing", addCreateThing);
		L.RegFunction("addCreateCamEffect", addCreateCamEffect);
		L.RegFunction("dispose", dispose);
		L.RegFunction("endAct", endAct);
		// "New" maps to the constructor callback, and "__tostring" lets Lua print an instance.
		L.RegFunction("New", _CreateActingManager);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateActingManager(IntPtr L)
	{
		try
		{
			// Only the zero-argument constructor is accepted; extra arguments raise a Lua error
			// rather than being ignored.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ActingManager obj = new ActingManager();
				ToLua.PushObject(L, obj);
				// The return value is the number of results pushed onto the Lua stack: 1 for the
				// new object here, 0 for the void methods below.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ActingManager.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getInstance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ActingManager o = ActingManager.getInstance();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int startAct(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// For method calls, stack slot 1 holds the self object (colon syntax in Lua) and slot
			// 2 holds the first real argument.
			ActingManager obj = (ActingManager)ToLua.CheckObject<ActingManager>(L, 1);
			// The cast truncates the Lua number toward zero, so 3.7 arrives as 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.startAct(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int addCreateThing(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ActingManager obj = (ActingManager)ToLua.CheckObject<ActingManager>(L, 1);
			// This argument is read with tolua's int64 check instead of as a double, so large ids
			// keep full precision.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.addCreateThing(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int addCreateCamEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ActingManager obj = (ActingManager)ToLua.CheckObject<ActingManager>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.addCreateCamEffect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ActingManager obj = (ActingManager)ToLua.CheckObject<ActingManager>(L, 1);
			obj.dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int endAct(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ActingManager obj = (ActingManager)ToLua.CheckObject<ActingManager>(L, 1);
			obj.endAct();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
