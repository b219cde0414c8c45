/*
 * Binds Button to Lua as a subclass of the UIComponent class table. Register maps Lua names to
 * static callbacks. Each callback validates the Lua stack, calls the Button member and returns the
 * count of values it pushed. Methods use strict argument counts and checked reads. Property
 * accessors read their target with an unchecked ToObject and report a nil target with an "attempt
 * to index" message. Exceptions become Lua errors at every callback.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ButtonWrap
{
	public static void Register(LuaState L)
	{
		// Lookups that miss in this table fall back to the members registered for UIComponent.
		L.BeginClass(typeof(Button), typeof(UIComponent), null);
		L.RegFunction("setGray", new LuaCSFunction(ButtonWrap.setGray));
		L.RegFunction("SetDimensions", new LuaCSFunction(ButtonWrap.SetDimensions));
		L.RegFunction("setBtnEnable", new LuaCSFunction(ButtonWrap.setBtnEnable));
		L.RegFunction("setStyle", new LuaCSFunction(ButtonWrap.setStyle));
		L.RegFunction("setDepth", new LuaCSFunction(ButtonWrap.setDepth));
		L.RegFunction("addClickFuntion", new LuaCSFunction(ButtonWrap.addClickFuntion));
		L.RegFunction("removeClickFuntion", new LuaCSFunction(ButtonWrap.removeClickFuntion));
		L.RegFunction("setDisableTime", new LuaCSFunction(ButtonWrap.setDisableTime));
		L.RegFunction("New", new LuaCSFunction(ButtonWrap._CreateButton));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// name is the only read-write property. txt, width and height are read-only, while
		// fontSize, label and color can only be set from Lua.
		L.RegVar("name", new LuaCSFunction(ButtonWrap.get_name), new LuaCSFunction(ButtonWrap.set_name));
		L.RegVar("txt", new LuaCSFunction(ButtonWrap.get_txt), null);
		L.RegVar("fontSize", null, new LuaCSFunction(ButtonWrap.set_fontSize));
		L.RegVar("label", null, new LuaCSFunction(ButtonWrap.set_label));
		L.RegVar("color", null, new LuaCSFunction(ButtonWrap.set_color));
		L.RegVar("width", new LuaCSFunction(ButtonWrap.get_width), null);
		L.RegVar("height", new LuaCSFunction(ButtonWrap.get_height), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateButton(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only New(gameObject) is accepted; any other argument count raises a Lua error.
			if (num == 1)
			{
				GameObject arg = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				Button obj = new Button(arg);
				// PushObject wraps the Button for Lua, and returning 1 reports that single result.
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Button.New");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setGray(IntPtr L)
	{
		int result;
		try
		{
			// Requires exactly the button and one value; luaL_checkboolean raises if that value is
			// not a boolean.
			ToLua.CheckArgsCount(L, 2);
			Button button = (Button)ToLua.CheckObject<Button>(L, 1);
			bool arg = LuaDLL.luaL_checkboolean(L, 2);
			button.setGray(arg);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDimensions(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Button button = (Button)ToLua.CheckObject<Button>(L, 1);
			// The int cast truncates both numbers toward zero, so 120.8 becomes 120. They reach
			// SetDimensions in stack order, slot 2 then slot 3.
			int arg = (int)LuaDLL.luaL_checknumber(L, 2);
			int w = (int)LuaDLL.luaL_checknumber(L, 3);
			button.SetDimensions(arg, w);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setBtnEnable(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Button button = (Button)ToLua.CheckObject<Button>(L, 1);
			bool arg = LuaDLL.luaL_checkboolean(L, 2);
			button.setBtnEnable(arg);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setStyle(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Button button = (Button)ToLua.CheckObject<Button>(L, 1);
			// The style code is truncated from the Lua number; what each value means is left to
			// Button.setStyle.
			int style = (int)LuaDLL.luaL_checknumber(L, 2);
			button.setStyle(style);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setDepth(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Button button = (Button)ToLua.CheckObject<Button>(L, 1);
			// The depth is truncated to an int in the same way, so 3.7 becomes 3.
			int arg = (int)LuaDLL.luaL_checknumber(L, 2);
			button.setDepth(arg);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addClickFuntion(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Button button = (Button)ToLua.CheckObject<Button>(L, 1);
			// The table and the function are checked separately: a table is required in slot 2 and
			// a function in slot 3. removeClickFuntion checks the same triple.
			LuaTable arg = ToLua.CheckLuaTable(L, 2);
			LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
			button.addClickFuntion(arg, arg2);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int removeClickFuntion(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Button button = (Button)ToLua.CheckObject<Button>(L, 1);
			LuaTable arg = ToLua.CheckLuaTable(L, 2);
			LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
			button.removeClickFuntion(arg, arg2);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setDisableTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Button button = (Button)ToLua.CheckObject<Button>(L, 1);
			// The delay arrives as a Lua number and is narrowed to float, so 0.5 stays 0.5.
			float time = (float)LuaDLL.luaL_checknumber(L, 2);
			button.setDisableTime(time);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Unchecked read. A target of the wrong type fails at the cast and reports that
			// exception's message. A nil target reports "attempt to index name on a nil value".
			obj = ToLua.ToObject(L, 1);
			Button button = (Button)obj;
			string @string = button.name;
			LuaDLL.lua_pushstring(L, @string);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index name on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_txt(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Button button = (Button)obj;
			TextField txt = button.txt;
			// txt is pushed through PushObject, so Lua receives a wrapped TextField it can index
			// further.
			ToLua.PushObject(L, txt);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index txt on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_width(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Button button = (Button)obj;
			int width = button.width;
			// The width is pushed as a Lua integer; get_height below does the same for the height.
			LuaDLL.lua_pushinteger(L, width);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index width on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_height(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Button button = (Button)obj;
			int height = button.height;
			LuaDLL.lua_pushinteger(L, height);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index height on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Button button = (Button)obj;
			// CheckString raises for a non-string new name before anything is assigned.
			string name = ToLua.CheckString(L, 2);
			button.name = name;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index name on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fontSize(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Button button = (Button)obj;
			// The font size is truncated to an int, so 14.6 sets 14.
			int fontSize = (int)LuaDLL.luaL_checknumber(L, 2);
			button.fontSize = fontSize;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index fontSize on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_label(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Button button = (Button)obj;
			string label = ToLua.CheckString(L, 2);
			button.label = label;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index label on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_color(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Button button = (Button)obj;
			// ToColor converts slot 2 directly into a UnityEngine Color, without the Check call
			// the other setters use.
			Color color = ToLua.ToColor(L, 2);
			button.color = color;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index color on a nil value" : ex.Message);
		}
		return result;
	}
}
