/// <summary>
/// Exposes the TextField class to Lua through ToLua: Register binds Lua names to static callbacks,
/// and each callback reads its arguments from the Lua stack by slot, calls the matching TextField
/// member, pushes any result and returns how many values it pushed. The method callbacks check the
/// exact argument count and that slot 1 is a TextField. The property accessors take the object from
/// slot 1 without either check. Every callback catches managed exceptions and turns them into Lua
/// errors through toluaL_exception, so none escapes into the native Lua runtime. Properties bound
/// with a null getter can only be written from Lua, and those with a null setter can only be read.
/// </summary>
public class TextFieldWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table with SimpleComponent as its base, so Lua lookups that miss here
		// fall through to the base class bindings. Every RegFunction and RegVar up to EndClass
		// attaches to this class, so new bindings must go between the two calls.
		L.BeginClass(typeof(TextField), typeof(SimpleComponent), null);
		L.RegFunction("setGray", new LuaInterface.LuaCSFunction(setGray));
		L.RegFunction("clearListener", new LuaInterface.LuaCSFunction(clearListener));
		// The Lua-visible name is what scripts call, spelling included. Changing this string
		// without updating every Lua caller breaks them, even if the C# method keeps its name.
		L.RegFunction("addUrlClickFuntion", new LuaInterface.LuaCSFunction(addUrlClickFuntion));
		L.RegFunction("removeUrlClickFuntion", new LuaInterface.LuaCSFunction(removeUrlClickFuntion));
		L.RegFunction("getUrlByMousePos", new LuaInterface.LuaCSFunction(getUrlByMousePos));
		L.RegFunction("lastPrintedSize", new LuaInterface.LuaCSFunction(lastPrintedSize));
		L.RegFunction("updateNGUIText", new LuaInterface.LuaCSFunction(updateNGUIText));
		L.RegFunction("setEffectDistance", new LuaInterface.LuaCSFunction(setEffectDistance));
		// Lua builds instances with TextField.New(gameObject), which routes to _CreateTextField.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateTextField));
		// The __tostring metamethod uses ToLua's shared op_ToString, so tostring(field) in Lua
		// formats the managed object.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar takes the getter first and the setter second. Both are bound here, so
		// dispathUIClickEvent can be read and assigned from Lua.
		L.RegVar("dispathUIClickEvent", new LuaInterface.LuaCSFunction(get_dispathUIClickEvent), new LuaInterface.LuaCSFunction(set_dispathUIClickEvent));
		// No setter is bound, so printedSize and localSize can only be read from Lua.
		L.RegVar("printedSize", new LuaInterface.LuaCSFunction(get_printedSize), null);
		L.RegVar("localSize", new LuaInterface.LuaCSFunction(get_localSize), null);
		// From here through effectColorStr the getter is null, so these are write-only from Lua.
		// Of this group, only color and text also get a getter.
		L.RegVar("overflowMethod", null, new LuaInterface.LuaCSFunction(set_overflowMethod));
		L.RegVar("maxLineCount", null, new LuaInterface.LuaCSFunction(set_maxLineCount));
		L.RegVar("spacingX", null, new LuaInterface.LuaCSFunction(set_spacingX));
		L.RegVar("spacingY", null, new LuaInterface.LuaCSFunction(set_spacingY));
		L.RegVar("color", new LuaInterface.LuaCSFunction(get_color), new LuaInterface.LuaCSFunction(set_color));
		L.RegVar("text", new LuaInterface.LuaCSFunction(get_text), new LuaInterface.LuaCSFunction(set_text));
		L.RegVar("fontSize", null, new LuaInterface.LuaCSFunction(set_fontSize));
		L.RegVar("effectStyle", null, new LuaInterface.LuaCSFunction(set_effectStyle));
		L.RegVar("applyGradient", null, new LuaInterface.LuaCSFunction(set_applyGradient));
		L.RegVar("gradientTop", null, new LuaInterface.LuaCSFunction(set_gradientTop));
		L.RegVar("gradientBottom", null, new LuaInterface.LuaCSFunction(set_gradientBottom));
		L.RegVar("effectColorStr", null, new LuaInterface.LuaCSFunction(set_effectColorStr));
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native-callable callback, as Mono's attribute of the same name does,
	/// so the Lua runtime can invoke it on ahead-of-time compiled platforms.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateTextField(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of arguments passed. TextField.New(go) gives 1 and is
			// accepted; TextField.New() gives 0 and falls through to the throw below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// CheckObject raises a Lua error if slot 1 is not a GameObject.
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				TextField obj = new TextField(arg0);
				// Returning 1 tells Lua that one value, the new TextField, was left on the stack.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			// Any argument count other than one ends here.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TextField.New");
		}
		catch (System.Exception e)
		{
			// Converts the managed exception into a Lua error; the return value is what the native
			// caller expects.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int setGray(System.IntPtr L)
	{
		try
		{
			// Two slots are required: the receiver plus the flag. A colon call such as
			// field:setGray(true) supplies the receiver as slot 1, while a dot call without it
			// fails this count.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			TextField obj = (TextField)LuaInterface.ToLua.CheckObject<TextField>(L, 1);
			// Only a Lua boolean passes this check; a number such as 1 raises an error.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.setGray(arg0);
			// Returns 0 because nothing was pushed.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int clearListener(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TextField obj = (TextField)LuaInterface.ToLua.CheckObject<TextField>(L, 1);
			obj.clearListener();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int addUrlClickFuntion(System.IntPtr L)
	{
		try
		{
			// Three slots are required: the receiver, a table and a function. The table and the
			// function are handed to TextField together.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			TextField obj = (TextField)LuaInterface.ToLua.CheckObject<TextField>(L, 1);
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 2);
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			obj.addUrlClickFuntion(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int removeUrlClickFuntion(System.IntPtr L)
	{
		try
		{
			// Takes the same table-and-function pair that addUrlClickFuntion accepts.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			TextField obj = (TextField)LuaInterface.ToLua.CheckObject<TextField>(L, 1);
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 2);
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			obj.removeUrlClickFuntion(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getUrlByMousePos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TextField obj = (TextField)LuaInterface.ToLua.CheckObject<TextField>(L, 1);
			// The string is pushed straight back to Lua as the single return value.
			System.String o = obj.getUrlByMousePos();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int lastPrintedSize(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			TextField obj = (TextField)LuaInterface.ToLua.CheckObject<TextField>(L, 1);
			// CheckString raises a Lua error if slot 2 cannot be read as a string.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Vector2 o = obj.lastPrintedSize(arg0);
			// The Vector2 is pushed in ToLua's Vector2 form and returned as one value.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int updateNGUIText(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TextField obj = (TextField)LuaInterface.ToLua.CheckObject<TextField>(L, 1);
			obj.updateNGUIText();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int setEffectDistance(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			TextField obj = (TextField)LuaInterface.ToLua.CheckObject<TextField>(L, 1);
			// luaL_checknumber yields a double, and the cast to float drops precision, e.g. 0.1
			// becomes 0.100000001.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.setEffectDistance(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_dispathUIClickEvent(System.IntPtr L)
	{
		// Declared outside the try so the catch block can tell a nil receiver apart from other
		// failures.
		object o = null;

		try
		{
			// ToObject does no type check. If slot 1 holds some other object, the cast below
			// throws InvalidCastException, and the catch reports that exception's message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextField obj = (TextField)o;
			bool ret = obj.dispathUIClickEvent;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// With a nil receiver, o stays null, the member access throws NullReferenceException,
			// and Lua sees "attempt to index dispathUIClickEvent on a nil value". Any other
			// failure keeps its own message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index dispathUIClickEvent on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_printedSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextField obj = (TextField)o;
			UnityEngine.Vector2 ret = obj.printedSize;
			// The Vector2 is pushed as one return value; printedSize has no Lua setter.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index printedSize on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_localSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextField obj = (TextField)o;
			// Same read-only pattern as printedSize, reading localSize instead.
			UnityEngine.Vector2 ret = obj.localSize;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index localSize on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_color(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextField obj = (TextField)o;
			// The Color is pushed as one value; set_color below accepts the same form back.
			UnityEngine.Color ret = obj.color;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index color on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_text(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextField obj = (TextField)o;
			string ret = obj.text;
			// The text is returned to Lua as a string.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index text on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_dispathUIClickEvent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextField obj = (TextField)o;
			// For property assignments ToLua passes the object in slot 1 and the new value in slot
			// 2. This value must be a Lua boolean.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.dispathUIClickEvent = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index dispathUIClickEvent on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_overflowMethod(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextField obj = (TextField)o;
			// CheckObject requires slot 2 to hold a UILabel.Overflow enum value as ToLua
			// represents it; a plain number is rejected by this check.
			UILabel.Overflow arg0 = (UILabel.Overflow)LuaInterface.ToLua.CheckObject(L, 2, typeof(UILabel.Overflow));
			obj.overflowMethod = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index overflowMethod on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_maxLineCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextField obj = (TextField)o;
			// The cast truncates toward zero, so 2.9 becomes 2 and -1.5 becomes -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.maxLineCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index maxLineCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_spacingX(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextField obj = (TextField)o;
			// Truncated to int the same way as maxLineCount.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.spacingX = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index spacingX on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_spacingY(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextField obj = (TextField)o;
			// Truncated to int the same way as spacingX.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.spacingY = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index spacingY on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_color(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextField obj = (TextField)o;
			// ToColor reads slot 2 as a UnityEngine.Color, the same form get_color pushes.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.color = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index color on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_text(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextField obj = (TextField)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.text = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index text on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fontSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextField obj = (TextField)o;
			// A fractional size such as 18.7 is stored as 18.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.fontSize = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index fontSize on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_effectStyle(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextField obj = (TextField)o;
			// Any Lua number is accepted here and truncated to int; no range is checked in this
			// callback.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.effectStyle = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index effectStyle on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_applyGradient(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextField obj = (TextField)o;
			// This property is an int, not a bool, so Lua must pass a number such as 1 or 0.
			// Passing true fails luaL_checknumber.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.applyGradient = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index applyGradient on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_gradientTop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextField obj = (TextField)o;
			// The gradient top colour is passed as a string, not as a Color value.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.gradientTop = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index gradientTop on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_gradientBottom(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextField obj = (TextField)o;
			// Read the same way as gradientTop, as a string in slot 2.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.gradientBottom = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index gradientBottom on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_effectColorStr(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TextField obj = (TextField)o;
			// As with the gradient setters, the effect colour arrives as a string and is stored
			// without any parsing in this callback.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.effectColorStr = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index effectColorStr on a nil value" : e.Message);
		}
	}
}
