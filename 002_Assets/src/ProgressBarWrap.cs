/// <summary>
/// Exposes ProgressBar to Lua through tolua. Register binds each Lua-visible name to a static
/// callback, and it puts all of these bindings between BeginClass and EndClass. Each callback reads
/// its arguments off the Lua stack, calls the matching ProgressBar member, and returns how many
/// results it pushed. For methods and properties, stack slot 1 holds the ProgressBar itself, so a
/// method taking n arguments checks for n+1 stack values. Exceptions inside a callback are turned
/// into Lua errors by toluaL_exception instead of propagating. The class is registered under
/// UIComponent, with txt read-only and color write-only.
/// </summary>
public class ProgressBarWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// With UIComponent given as the base type, Lua code can also reach members registered for
		// that class on a ProgressBar.
		L.BeginClass(typeof(ProgressBar), typeof(UIComponent), null);
		L.RegFunction("setDepth", new LuaInterface.LuaCSFunction(setDepth));
		L.RegFunction("setBarAtlas", new LuaInterface.LuaCSFunction(setBarAtlas));
		L.RegFunction("setText", new LuaInterface.LuaCSFunction(setText));
		L.RegFunction("setBarBgAtlas", new LuaInterface.LuaCSFunction(setBarBgAtlas));
		L.RegFunction("setBarOffset", new LuaInterface.LuaCSFunction(setBarOffset));
		L.RegFunction("setNumTxtOffset", new LuaInterface.LuaCSFunction(setNumTxtOffset));
		L.RegFunction("setNumTxtSize", new LuaInterface.LuaCSFunction(setNumTxtSize));
		L.RegFunction("setBarPosOffset", new LuaInterface.LuaCSFunction(setBarPosOffset));
		L.RegFunction("SetDimensions", new LuaInterface.LuaCSFunction(SetDimensions));
		L.RegFunction("createSlider", new LuaInterface.LuaCSFunction(createSlider));
		L.RegFunction("addSlidingFun", new LuaInterface.LuaCSFunction(addSlidingFun));
		L.RegFunction("removeSlidingFun", new LuaInterface.LuaCSFunction(removeSlidingFun));
		L.RegFunction("addSlideEndFun", new LuaInterface.LuaCSFunction(addSlideEndFun));
		L.RegFunction("removeSlideEndFun", new LuaInterface.LuaCSFunction(removeSlideEndFun));
		L.RegFunction("setMaxValue", new LuaInterface.LuaCSFunction(setMaxValue));
		L.RegFunction("setPercent", new LuaInterface.LuaCSFunction(setPercent));
		L.RegFunction("setValue", new LuaInterface.LuaCSFunction(setValue));
		// New is bound to the constructor callback below, so Lua creates a bar with
		// ProgressBar.New(gameObject).
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateProgressBar));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// The null setter makes txt read-only from Lua.
		L.RegVar("txt", new LuaInterface.LuaCSFunction(get_txt), null);
		// The null getter makes color write-only, because no getter is bound for reading it from
		// Lua.
		L.RegVar("color", null, new LuaInterface.LuaCSFunction(set_color));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a native callback, so ahead-of-time compiled
	/// builds can pass it to the Lua runtime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateProgressBar(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The constructor accepts exactly one argument. Calls such as New() or New(go, 1) go
			// to the luaL_throw branch.
			if (count == 1)
			{
				// CheckObject raises a Lua error if slot 1 does not hold a GameObject.
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				ProgressBar obj = new ProgressBar(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new wrapper, was pushed.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ProgressBar.New");
			}
		}
		catch (System.Exception e)
		{
			// The exception is converted to a Lua error here, so it does not leave the callback as
			// a managed exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setDepth(System.IntPtr L)
	{
		try
		{
			// The count includes the ProgressBar in slot 1, so 2 means self plus one depth value.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ProgressBar obj = (ProgressBar)LuaInterface.ToLua.CheckObject<ProgressBar>(L, 1);
			// luaL_checknumber returns a double, and the cast truncates toward zero. For example,
			// a Lua depth of 3.9 arrives as 3 and -1.5 arrives as -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.setDepth(arg0);
			// Returning 0 means nothing is pushed, so the Lua call yields no values.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setBarAtlas(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ProgressBar obj = (ProgressBar)LuaInterface.ToLua.CheckObject<ProgressBar>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			// Slots 2 and 3 are passed to setBarAtlas in that order.
			obj.setBarAtlas(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setText(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ProgressBar obj = (ProgressBar)LuaInterface.ToLua.CheckObject<ProgressBar>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The Lua string in slot 2 is passed to setText unchanged.
			obj.setText(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setBarBgAtlas(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ProgressBar obj = (ProgressBar)LuaInterface.ToLua.CheckObject<ProgressBar>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.setBarBgAtlas(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setBarOffset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ProgressBar obj = (ProgressBar)LuaInterface.ToLua.CheckObject<ProgressBar>(L, 1);
			// Offsets here are truncated to integers. setNumTxtOffset and setBarPosOffset keep
			// fractional float values instead.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.setBarOffset(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setNumTxtOffset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ProgressBar obj = (ProgressBar)LuaInterface.ToLua.CheckObject<ProgressBar>(L, 1);
			// The double-to-float cast keeps fractions but rounds to single precision.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.setNumTxtOffset(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setNumTxtSize(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ProgressBar obj = (ProgressBar)LuaInterface.ToLua.CheckObject<ProgressBar>(L, 1);
			// Both sizes are truncated to int, so 12.9 becomes 12.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.setNumTxtSize(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setBarPosOffset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ProgressBar obj = (ProgressBar)LuaInterface.ToLua.CheckObject<ProgressBar>(L, 1);
			// Like setNumTxtOffset, this takes two floats rather than the ints used by
			// setBarOffset.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.setBarPosOffset(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetDimensions(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ProgressBar obj = (ProgressBar)LuaInterface.ToLua.CheckObject<ProgressBar>(L, 1);
			// Width and height are truncated to int before SetDimensions sees them.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.SetDimensions(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int createSlider(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ProgressBar obj = (ProgressBar)LuaInterface.ToLua.CheckObject<ProgressBar>(L, 1);
			// Two strings are read from slots 2 and 3 and passed in that order.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.createSlider(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int addSlidingFun(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ProgressBar obj = (ProgressBar)LuaInterface.ToLua.CheckObject<ProgressBar>(L, 1);
			// Slot 2 must be a Lua table and slot 3 a function; both are checked before any call
			// reaches ProgressBar.
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 2);
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			obj.addSlidingFun(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int removeSlidingFun(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ProgressBar obj = (ProgressBar)LuaInterface.ToLua.CheckObject<ProgressBar>(L, 1);
			// Takes the same table-and-function pair as addSlidingFun.
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 2);
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			obj.removeSlidingFun(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int addSlideEndFun(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ProgressBar obj = (ProgressBar)LuaInterface.ToLua.CheckObject<ProgressBar>(L, 1);
			// Reads its arguments the same way as addSlidingFun, in the same order.
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 2);
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			obj.addSlideEndFun(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int removeSlideEndFun(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ProgressBar obj = (ProgressBar)LuaInterface.ToLua.CheckObject<ProgressBar>(L, 1);
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 2);
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			obj.removeSlideEndFun(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setMaxValue(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ProgressBar obj = (ProgressBar)LuaInterface.ToLua.CheckObject<ProgressBar>(L, 1);
			// The maximum is truncated to int, so 99.5 becomes 99.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.setMaxValue(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setPercent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ProgressBar obj = (ProgressBar)LuaInterface.ToLua.CheckObject<ProgressBar>(L, 1);
			// setPercent keeps a fractional float, whereas setValue and setMaxValue truncate their
			// argument to int.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.setPercent(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int setValue(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ProgressBar obj = (ProgressBar)LuaInterface.ToLua.CheckObject<ProgressBar>(L, 1);
			// The value is truncated toward zero before setValue is called.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.setValue(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_txt(System.IntPtr L)
	{
		// o is declared outside the try block so the catch can tell a nil self apart from other
		// failures.
		object o = null;

		try
		{
			// ToObject does no type check. If self is nil, o is null, the cast still succeeds, and
			// obj.txt then throws; the catch reports that as an index-on-nil error. A value of
			// another type fails at the cast, and the catch reports the exception's own message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ProgressBar obj = (ProgressBar)o;
			TextField ret = obj.txt;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index txt on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_color(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The nil and wrong-type handling for self is the same as in get_txt.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ProgressBar obj = (ProgressBar)o;
			// ToColor reads the Lua color value from slot 2.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.color = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index color on a nil value" : e.Message);
		}
	}
}
