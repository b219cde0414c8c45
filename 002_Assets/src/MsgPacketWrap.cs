/*
 * Exposes MsgPacket to Lua with a no-argument constructor, a string conversion and four read-write
 * properties: id, errno, msgStr and data. Each callback finds the packet at stack index 1. Getters
 * push one value and return 1, setters read index 2 and return 0, and exceptions become Lua errors
 * that name the property when the packet is nil.
 */
using System;
using LuaInterface;

public class MsgPacketWrap
{
	public static void Register(LuaState L)
	{
		// MsgPacket is registered directly under object, unlike MpData.
		L.BeginClass(typeof(MsgPacket), typeof(object));
		L.RegFunction("New", _CreateMsgPacket);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("id", get_id, set_id);
		L.RegVar("msgStr", get_msgStr, set_msgStr);
		L.RegVar("errno", get_errno, set_errno);
		L.RegVar("data", get_data, set_data);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMsgPacket(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Any argument passed to MsgPacket.New makes the count non-zero. For example,
			// MsgPacket.New(5) raises the invalid-arguments error.
			if (num == 0)
			{
				MsgPacket obj = new MsgPacket();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MsgPacket.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MsgPacket msgPacket = (MsgPacket)o;
			int id = msgPacket.id;
			LuaDLL.lua_pushinteger(L, id);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_msgStr(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MsgPacket msgPacket = (MsgPacket)o;
			string msgStr = msgPacket.msgStr;
			// msgStr is pushed with lua_pushstring, whereas data uses a push that takes an
			// explicit length.
			LuaDLL.lua_pushstring(L, msgStr);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index msgStr on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_errno(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MsgPacket msgPacket = (MsgPacket)o;
			int errno = msgPacket.errno;
			LuaDLL.lua_pushinteger(L, errno);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index errno on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_data(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MsgPacket msgPacket = (MsgPacket)o;
			byte[] data = msgPacket.data;
			// The byte array is pushed as a Lua string of data.Length bytes, so embedded zero
			// bytes are kept. If data is null, the Length read throws; because the packet itself
			// was found, the exception's own message is reported.
			LuaDLL.tolua_pushlstring(L, data, data.Length);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index data on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MsgPacket msgPacket = (MsgPacket)o;
			// Truncates the same way as the other numeric setters, so 12.8 becomes id 12.
			int id = (int)LuaDLL.luaL_checknumber(L, 2);
			msgPacket.id = id;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_msgStr(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MsgPacket msgPacket = (MsgPacket)o;
			string msgStr = ToLua.CheckString(L, 2);
			msgPacket.msgStr = msgStr;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index msgStr on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_errno(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MsgPacket msgPacket = (MsgPacket)o;
			int errno = (int)LuaDLL.luaL_checknumber(L, 2);
			msgPacket.errno = errno;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index errno on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_data(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MsgPacket msgPacket = (MsgPacket)o;
			// CheckByteBuffer converts the Lua argument at index 2 into a byte array, which then
			// replaces the packet's data.
			byte[] data = ToLua.CheckByteBuffer(L, 2);
			msgPacket.data = data;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index data on a nil value");
		}
	}
}
