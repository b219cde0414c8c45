/*
 * Exposes AtlasImage to Lua through tolua. Register opens a Lua class table that inherits from
 * SimpleComponent's, binds each Lua name to a static callback, and closes the table. Each callback
 * reads its arguments from the Lua stack, with the target object at index 1. It forwards them to
 * the matching AtlasImage member and returns how many values it pushed back. Exceptions are turned
 * into Lua errors rather than escaping into native code. Register must run before any Lua code
 * uses AtlasImage.
 */
using System;
using LuaInterface;
using UnityEngine;

public class AtlasImageWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because they add
	/// to the class table BeginClass opens. Passing SimpleComponent as the base lets Lua lookups
	/// that miss here fall back to the members registered for that type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AtlasImage), typeof(SimpleComponent), null);
		L.RegFunction("addLoadCompleteFun", new LuaCSFunction(AtlasImageWrap.addLoadCompleteFun));
		L.RegFunction("removeLoadCompleteFun", new LuaCSFunction(AtlasImageWrap.removeLoadCompleteFun));
		L.RegFunction("setAltas", new LuaCSFunction(AtlasImageWrap.setAltas));
		L.RegFunction("setDefault", new LuaCSFunction(AtlasImageWrap.setDefault));
		L.RegFunction("resetSize", new LuaCSFunction(AtlasImageWrap.resetSize));
		L.RegFunction("setBoxClliderSize", new LuaCSFunction(AtlasImageWrap.setBoxClliderSize));
		// New is the Lua-side constructor, so AtlasImage.New(go) in Lua reaches _CreateAtlasImage.
		L.RegFunction("New", new LuaCSFunction(AtlasImageWrap._CreateAtlasImage));
		// Lets Lua's tostring() on an AtlasImage use the shared tolua formatter.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar takes a getter and then a setter. dispathUIClickEvent is the only property here
		// that Lua can both read and write.
		L.RegVar("dispathUIClickEvent", new LuaCSFunction(AtlasImageWrap.get_dispathUIClickEvent), new LuaCSFunction(AtlasImageWrap.set_dispathUIClickEvent));
		// atlas and spiteName pass null as the setter, so Lua can read them but has no registered
		// way to assign them.
		L.RegVar("atlas", new LuaCSFunction(AtlasImageWrap.get_atlas), null);
		L.RegVar("spiteName", new LuaCSFunction(AtlasImageWrap.get_spiteName), null);
		// This line and the next three pass null as the getter. Lua can assign type, fillAmount,
		// fillDirection and clickSprite, but no getter is registered for any of them.
		L.RegVar("type", null, new LuaCSFunction(AtlasImageWrap.set_type));
		L.RegVar("fillAmount", null, new LuaCSFunction(AtlasImageWrap.set_fillAmount));
		L.RegVar("fillDirection", null, new LuaCSFunction(AtlasImageWrap.set_fillDirection));
		L.RegVar("clickSprite", null, new LuaCSFunction(AtlasImageWrap.set_clickSprite));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method back under AOT builds. The same
	/// applies to every callback below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateAtlasImage(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count. Only the single-GameObject form is accepted, so
			// New() or New(go, x) raises a Lua error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				GameObject arg = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				AtlasImage obj = new AtlasImage(arg);
				// Returning 1 tells Lua that one value, the wrapped new object, is on the stack.
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AtlasImage.New");
			}
		}
		catch (Exception ex)
		{
			// Exceptions from the type check or the constructor become a Lua error here instead of
			// crossing the native boundary.
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addLoadCompleteFun(IntPtr L)
	{
		int result;
		try
		{
			// Exactly three stack slots are required: the image, a Lua table and a Lua function.
			// CheckObject, CheckLuaTable and CheckLuaFunction throw on a mismatch, and the catch
			// turns that into a Lua error.
			ToLua.CheckArgsCount(L, 3);
			AtlasImage atlasImage = (AtlasImage)ToLua.CheckObject<AtlasImage>(L, 1);
			LuaTable arg = ToLua.CheckLuaTable(L, 2);
			LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
			atlasImage.addLoadCompleteFun(arg, arg2);
			// Returning 0 means nothing is pushed back; the call is made only for its effect.
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int removeLoadCompleteFun(IntPtr L)
	{
		int result;
		try
		{
			// Same argument shape as addLoadCompleteFun: image, then table, then function.
			ToLua.CheckArgsCount(L, 3);
			AtlasImage atlasImage = (AtlasImage)ToLua.CheckObject<AtlasImage>(L, 1);
			LuaTable arg = ToLua.CheckLuaTable(L, 2);
			LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
			atlasImage.removeLoadCompleteFun(arg, arg2);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setAltas(IntPtr L)
	{
		int result;
		try
		{
			// Overloads are resolved by hand. The count picks the branch, and CheckTypes confirms
			// every slot's type from index 1 before any conversion, so a wrong type reaches the
			// error branch instead of a bad cast.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3 && TypeChecker.CheckTypes<AtlasImage, string, string>(L, 1))
			{
				// Unchecked reads are enough here because CheckTypes has already matched each
				// slot.
				AtlasImage atlasImage = (AtlasImage)ToLua.ToObject(L, 1);
				string str = ToLua.ToString(L, 2);
				string atlas = ToLua.ToString(L, 3);
				atlasImage.setAltas(str, atlas);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes<AtlasImage, string, string, int>(L, 1))
			{
				AtlasImage atlasImage2 = (AtlasImage)ToLua.ToObject(L, 1);
				string spiteName = ToLua.ToString(L, 2);
				string atlas2 = ToLua.ToString(L, 3);
				// The cast truncates the Lua number toward zero, so 2.9 becomes shadowType 2.
				int shadowType = (int)LuaDLL.lua_tonumber(L, 4);
				atlasImage2.setAltas(spiteName, atlas2, shadowType);
				result = 0;
			}
			else
			{
				// Any other count or type mix, for example two or five arguments, ends here with a
				// Lua error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AtlasImage.setAltas");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setDefault(IntPtr L)
	{
		int result;
		try
		{
			// CheckString raises for a non-string slot. The two strings reach setDefault in the
			// order they were passed.
			ToLua.CheckArgsCount(L, 3);
			AtlasImage atlasImage = (AtlasImage)ToLua.CheckObject<AtlasImage>(L, 1);
			string arg = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			atlasImage.setDefault(arg, arg2);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int resetSize(IntPtr L)
	{
		int result;
		try
		{
			// Only the image itself is expected; any extra argument is rejected.
			ToLua.CheckArgsCount(L, 1);
			AtlasImage atlasImage = (AtlasImage)ToLua.CheckObject<AtlasImage>(L, 1);
			atlasImage.resetSize();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setBoxClliderSize(IntPtr L)
	{
		int result;
		try
		{
			// Three numbers follow the image, each narrowed from Lua's double to float. For
			// example, 1.5 stays 1.5, while 0.1 becomes the nearest float.
			ToLua.CheckArgsCount(L, 4);
			AtlasImage atlasImage = (AtlasImage)ToLua.CheckObject<AtlasImage>(L, 1);
			float arg = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			atlasImage.setBoxClliderSize(arg, arg2, arg3);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dispathUIClickEvent(IntPtr L)
	{
		// obj is declared outside the try so the catch can tell a nil target from other failures.
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check. A target of the wrong type makes the cast throw, and
			// that exception's message is reported. A nil target leaves obj null, so the member
			// access throws and the "attempt to index" message is used instead.
			obj = ToLua.ToObject(L, 1);
			AtlasImage atlasImage = (AtlasImage)obj;
			bool dispathUIClickEvent = atlasImage.dispathUIClickEvent;
			// One boolean is pushed, hence the return value of 1.
			LuaDLL.lua_pushboolean(L, dispathUIClickEvent);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index dispathUIClickEvent on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_atlas(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AtlasImage atlasImage = (AtlasImage)obj;
			string @string = atlasImage.atlas;
			LuaDLL.lua_pushstring(L, @string);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index atlas on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spiteName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AtlasImage atlasImage = (AtlasImage)obj;
			string @string = atlasImage.spiteName;
			LuaDLL.lua_pushstring(L, @string);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index spiteName on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dispathUIClickEvent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AtlasImage atlasImage = (AtlasImage)obj;
			// luaL_checkboolean raises for a non-boolean second argument. Because obj is already
			// set, that error is reported with the exception's own message.
			bool dispathUIClickEvent = LuaDLL.luaL_checkboolean(L, 2);
			atlasImage.dispathUIClickEvent = dispathUIClickEvent;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index dispathUIClickEvent on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AtlasImage atlasImage = (AtlasImage)obj;
			// The value must arrive as a UIBasicSprite.Type; CheckObject throws for anything else.
			UIBasicSprite.Type type = (UIBasicSprite.Type)ToLua.CheckObject(L, 2, typeof(UIBasicSprite.Type));
			atlasImage.type = type;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index type on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fillAmount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AtlasImage atlasImage = (AtlasImage)obj;
			// The value is narrowed from double to float with no clamping, so any range limit is
			// up to AtlasImage.
			float fillAmount = (float)LuaDLL.luaL_checknumber(L, 2);
			atlasImage.fillAmount = fillAmount;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index fillAmount on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fillDirection(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AtlasImage atlasImage = (AtlasImage)obj;
			// Same check as for type, but against UIBasicSprite.FillDirection.
			UIBasicSprite.FillDirection fillDirection = (UIBasicSprite.FillDirection)ToLua.CheckObject(L, 2, typeof(UIBasicSprite.FillDirection));
			atlasImage.fillDirection = fillDirection;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index fillDirection on a nil value" : ex.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_clickSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AtlasImage atlasImage = (AtlasImage)obj;
			// CheckString rejects a non-string sprite name before it is assigned.
			string clickSprite = ToLua.CheckString(L, 2);
			atlasImage.clickSprite = clickSprite;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (obj == null) ? "attempt to index clickSprite on a nil value" : ex.Message);
		}
		return result;
	}
}
