/// <summary>
/// Exposes the static fields msgid and data of ProtolBuffer to Lua as a static library named
/// ProtolBuffer, so all Lua code shares one message id and one byte payload. Each getter pushes one
/// value, and each setter takes its new value from stack slot 2.
/// </summary>
public class ProtolBufferWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("ProtolBuffer");
		L.RegVar("msgid", new LuaInterface.LuaCSFunction(get_msgid), new LuaInterface.LuaCSFunction(set_msgid));
		L.RegVar("data", new LuaInterface.LuaCSFunction(get_data), new LuaInterface.LuaCSFunction(set_data));
		L.EndStaticLibs();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_msgid(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, ProtolBuffer.msgid);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_data(System.IntPtr L)
	{
		try
		{
			// data is pushed as a length-counted string, so zero bytes inside it are kept. If data
			// is null, .Length throws and the catch turns that into a Lua error.
			LuaInterface.LuaDLL.tolua_pushlstring(L, ProtolBuffer.data, ProtolBuffer.data.Length);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_msgid(System.IntPtr L)
	{
		try
		{
			// The number is truncated toward zero, so 12.7 stores 12.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ProtolBuffer.msgid = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_data(System.IntPtr L)
	{
		try
		{
			// CheckByteBuffer reads the Lua value in slot 2 as a byte array, which replaces data.
			byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
			ProtolBuffer.data = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
