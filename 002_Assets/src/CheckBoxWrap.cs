/// <summary>
/// Exposes the CheckBox class to Lua scripts through ToLua. Register opens a class table based on
/// UIComponent, binds each Lua name to a static callback, adds one constant and four properties,
/// and then closes the table. Each callback receives the raw Lua state, reads its arguments by
/// stack index with the instance at index 1, and calls the matching CheckBox member. It then pushes
/// any result and returns how many values it pushed. Any exception is caught and passed to
/// toluaL_exception, which turns it into a Lua error instead of letting it cross back into native
/// code.
/// </summary>
public class CheckBoxWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass must come before every Reg call and EndClass after them, because the
		// registrations go into the class table opened here.
		L.BeginClass(typeof(CheckBox), typeof(UIComponent));
		L.RegFunction("setGray", setGray);
		L.RegFunction("setBoxEnable", setBoxEnable);
		L.RegFunction("addBoxChange", addBoxChange);
		L.RegFunction("SetDimensions", SetDimensions);
		L.RegFunction("setStyle", setStyle);
		L.RegFunction("setDepth", setDepth);
		L.RegFunction("New", _CreateCheckBox);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Lua sees this constant as a plain number field on the class table, with the value 0.
		L.RegConstant("CHECKBOX_STYLE1", 0);
		// A null setter makes txt read-only from Lua, while label and color below pass a null
		// getter and so can only be assigned.
		L.RegVar("txt", get_txt, null);
		// The Lua name keeps the member's own spelling, seleted, so scripts must use that
		// spelling.
		L.RegVar("seleted", get_seleted, set_seleted);
		L.RegVar("label", null, set_label);
		L.RegVar("color", null, set_color);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateCheckBox(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The constructor accepts only one argument. CheckBox.New(go) gives a count of 1 and
			// builds the box, while CheckBox.New() or CheckBox.New(go, x) goes to luaL_throw.
			if (count == 1)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				CheckBox obj = new CheckBox(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the wrapped CheckBox, is the call's
				// result.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CheckBox.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int setGray(System.IntPtr L)
	{
		try
		{
			// The count includes the instance. cb:setGray(true) gives 2 and passes, while
			// cb.setGray(true) leaves only 1 value and is rejected.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CheckBox obj = (CheckBox)LuaInterface.ToLua.CheckObject<CheckBox>(L, 1);
			// luaL_checkboolean raises a type error unless slot 2 holds a real boolean.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.setGray(arg0);
			// Returning 0 means nothing was pushed, so the Lua call yields no values.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int setBoxEnable(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CheckBox obj = (CheckBox)LuaInterface.ToLua.CheckObject<CheckBox>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.setBoxEnable(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int addBoxChange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			CheckBox obj = (CheckBox)LuaInterface.ToLua.CheckObject<CheckBox>(L, 1);
			// Both the table and the function are checked, so a nil in slot 2 or slot 3 raises
			// before addBoxChange runs.
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 2);
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			obj.addBoxChange(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetDimensions(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			CheckBox obj = (CheckBox)LuaInterface.ToLua.CheckObject<CheckBox>(L, 1);
			// luaL_checknumber gives a double, and the int cast truncates toward zero, so 120.9
			// becomes 120 and -3.7 becomes -3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.SetDimensions(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int setStyle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CheckBox obj = (CheckBox)LuaInterface.ToLua.CheckObject<CheckBox>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.setStyle(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int setDepth(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CheckBox obj = (CheckBox)LuaInterface.ToLua.CheckObject<CheckBox>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.setDepth(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_txt(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Property accessors use ToObject instead of CheckObject. A nil receiver becomes null
			// and throws when the member is read, and a receiver of the wrong type fails at the
			// cast; both land in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			CheckBox obj = (CheckBox)o;
			TextField ret = obj.txt;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// A null receiver produces a Lua-style "attempt to index" message, and any other
			// failure reports the exception's own message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index txt on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_seleted(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CheckBox obj = (CheckBox)o;
			bool ret = obj.seleted;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index seleted on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_seleted(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CheckBox obj = (CheckBox)o;
			// A non-boolean value in slot 2 raises here, before the property is changed.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.seleted = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index seleted on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_label(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CheckBox obj = (CheckBox)o;
			// CheckString requires a string in slot 2 before label is set.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.label = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index label on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_color(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CheckBox obj = (CheckBox)o;
			// ToColor reads slot 2 without a Check-style validation step.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.color = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index color on a nil value" : e.Message);
		}
	}
}
