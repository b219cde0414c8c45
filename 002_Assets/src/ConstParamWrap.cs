/// <summary>
/// Makes ConstParam usable from Lua with a constructor that takes no arguments, an instance method
/// getRsValue that takes a Lua table and returns a number, and a read-write float property named
/// value. The method call validates its receiver with CheckObject. The property accessors read the
/// receiver with ToObject and report a nil receiver with a Lua-style indexing message.
/// </summary>
public class ConstParamWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ConstParam), typeof(System.Object));
		L.RegFunction("getRsValue", getRsValue);
		L.RegFunction("New", _CreateConstParam);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("value", get_value, set_value);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateConstParam(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Any argument passed to New is rejected, so obj = ConstParam.New() is the only
			// accepted form.
			if (count == 0)
			{
				ConstParam obj = new ConstParam();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ConstParam.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getRsValue(System.IntPtr L)
	{
		try
		{
			// The count of 2 covers the receiver and the table, so p:getRsValue(t) passes.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ConstParam obj = (ConstParam)LuaInterface.ToLua.CheckObject<ConstParam>(L, 1);
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 2);
			float o = obj.getRsValue(arg0);
			// The float result is widened to a Lua number.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_value(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ConstParam obj = (ConstParam)o;
			float ret = obj.value;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index value on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_value(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ConstParam obj = (ConstParam)o;
			// Narrowing the double to float loses precision, and values beyond float range become
			// infinity, so 1e40 is stored as positive infinity.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.value = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// A nil receiver gets the "attempt to index value" text, and any other failure keeps
			// the exception's message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index value on a nil value" : e.Message);
		}
	}
}
