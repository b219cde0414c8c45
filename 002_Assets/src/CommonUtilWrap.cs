/// <summary>
/// Exposes CommonUtil's static helpers to Lua. Each callback checks the exact argument count, which
/// is zero except for logError's single string, then calls the static method and pushes its bool,
/// string or float result. New builds an instance only when no arguments are given. isApplePlatform
/// is a read-only static property, so its getter reads nothing from the stack.
/// </summary>
public class CommonUtilWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// System.Object as the base means no other wrapped class is linked as a parent.
		L.BeginClass(typeof(CommonUtil), typeof(System.Object));
		L.RegFunction("clearMemory", clearMemory);
		L.RegFunction("logError", logError);
		L.RegFunction("isConnected", isConnected);
		L.RegFunction("getVersionInfo", getVersionInfo);
		L.RegFunction("getBatteryLevel", getBatteryLevel);
		L.RegFunction("isWifi", isWifi);
		L.RegFunction("New", _CreateCommonUtil);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("isApplePlatform", get_isApplePlatform, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateCommonUtil(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs; any argument at all leads to luaL_throw.
			if (count == 0)
			{
				CommonUtil obj = new CommonUtil();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CommonUtil.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int clearMemory(System.IntPtr L)
	{
		try
		{
			// Zero arguments means the function must be called with a dot.
			// CommonUtil:clearMemory() would pass the class table as an extra value and fail this
			// check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			CommonUtil.clearMemory();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int logError(System.IntPtr L)
	{
		try
		{
			// The count must be exactly 1, and CheckString then requires that value to be a
			// string.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			CommonUtil.logError(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int isConnected(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool o = CommonUtil.isConnected();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getVersionInfo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = CommonUtil.getVersionInfo();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getBatteryLevel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			float o = CommonUtil.getBatteryLevel();
			// The float is widened to a double for Lua without loss, so a level of 0.5 arrives as
			// exactly 0.5.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int isWifi(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			bool o = CommonUtil.isWifi();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isApplePlatform(System.IntPtr L)
	{
		try
		{
			// There is no argument check here, so whatever sits on the stack is ignored and only
			// the static value is pushed.
			LuaInterface.LuaDLL.lua_pushboolean(L, CommonUtil.isApplePlatform);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
