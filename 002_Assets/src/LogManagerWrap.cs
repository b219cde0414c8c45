/// <summary>
/// Exposes LogManager to Lua through ToLua: Register declares the class and binds Lua names to
/// static callbacks. Each callback reads its arguments from the Lua stack, calls LogManager, pushes
/// any result and returns how many values it pushed. Exceptions are turned into Lua errors by
/// toluaL_exception.
/// </summary>
public class LogManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass has to come before the RegFunction calls, and EndClass closes the
		// registration.
		L.BeginClass(typeof(LogManager), typeof(object), null);
		L.RegFunction("getInstance", new LuaInterface.LuaCSFunction(getInstance));
		L.RegFunction("showLog", new LuaInterface.LuaCSFunction(showLog));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateLogManager));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateLogManager(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs; any argument raises a Lua error.
			if (count == 0)
			{
				LogManager obj = new LogManager();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LogManager.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getInstance(System.IntPtr L)
	{
		try
		{
			// A call with colon syntax passes an extra argument and fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LogManager o = LogManager.getInstance();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int showLog(System.IntPtr L)
	{
		try
		{
			// Slot 1 holds the receiver from a colon call and slot 2 the message; a wrong type
			// raises an error.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LogManager obj = (LogManager)LuaInterface.ToLua.CheckObject<LogManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.showLog(arg0);
			// Nothing is pushed, so the call returns no values to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
}
