/*
 * Exposes the WindowMananger class to Lua through the ToLua binding: Register declares the class,
 * maps each Lua-visible name to one static callback below, and adds a moduleDic property backed by
 * a getter and setter pair. Each callback reads its arguments off the Lua stack, checks their
 * count and types, forwards to the C# method and pushes any result. Instance methods find the
 * WindowMananger at stack index 1, so their own arguments start at index 2. The integer each
 * callback returns is how many values it left on the stack for Lua. A C# exception is caught and
 * turned into a Lua error instead of crossing back into native code.
 */
using System;
using LuaInterface;

public class WindowManangerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table; every RegFunction and RegVar call has to sit between BeginClass
		// and EndClass so it lands in this table.
		L.BeginClass(typeof(WindowMananger), typeof(System.Object), null);
		L.RegFunction("getInstance", new LuaInterface.LuaCSFunction(getInstance));
		L.RegFunction("addLuaWindow", new LuaInterface.LuaCSFunction(addLuaWindow));
		L.RegFunction("setWinTable", new LuaInterface.LuaCSFunction(setWinTable));
		L.RegFunction("removeAllWindow", new LuaInterface.LuaCSFunction(removeAllWindow));
		L.RegFunction("hideOtherWindow", new LuaInterface.LuaCSFunction(hideOtherWindow));
		L.RegFunction("returnToPool", new LuaInterface.LuaCSFunction(returnToPool));
		L.RegFunction("isWindowShowing", new LuaInterface.LuaCSFunction(isWindowShowing));
		L.RegFunction("resetChildParent", new LuaInterface.LuaCSFunction(resetChildParent));
		// Lua code constructs with WindowMananger.New(), which is routed to the wrapper below.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateWindowMananger));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// moduleDic appears in Lua as a field: reading it runs get_moduleDic and assigning to it
		// runs set_moduleDic.
		L.RegVar("moduleDic", new LuaInterface.LuaCSFunction(get_moduleDic), new LuaInterface.LuaCSFunction(set_moduleDic));
		L.EndClass();
	}
	
	/// <summary>
	/// The attribute lets the static method be handed to native Lua as a callback on ahead-of-time
	/// compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateWindowMananger(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			// Any argument at all, e.g. WindowMananger.New(1), is rejected with a Lua error rather
			// than ignored.
			if (count == 0)
			{
				var obj = new WindowMananger();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: WindowMananger.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getInstance(IntPtr L)
	{
		try
		{
			// getInstance is static on the C# side, so a colon call such as
			// WindowMananger:getInstance(), which passes the class table as an argument, fails
			// this zero-count check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			WindowMananger o = WindowMananger.getInstance();
			// The instance is pushed as userdata, and later calls on it in Lua use colon syntax to
			// place it at index 1.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int addLuaWindow(IntPtr L)
	{
		try
		{
			// Three slots because a colon call win:addLuaWindow(a, b) puts the instance first; a
			// dot call that omits the instance fails here.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			WindowMananger obj = (WindowMananger)LuaInterface.ToLua.CheckObject<WindowMananger>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.addLuaWindow(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int setWinTable(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			WindowMananger obj = (WindowMananger)LuaInterface.ToLua.CheckObject<WindowMananger>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The third argument must be a Lua table; it reaches the C# method as a LuaTable
			// handle.
			LuaInterface.LuaTable arg1 = LuaInterface.ToLua.CheckLuaTable(L, 3);
			obj.setWinTable(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int removeAllWindow(IntPtr L)
	{
		try
		{
			// Only the instance is expected, so win:removeAllWindow() with no extra arguments is
			// the one accepted form.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WindowMananger obj = (WindowMananger)LuaInterface.ToLua.CheckObject<WindowMananger>(L, 1);
			obj.removeAllWindow();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int hideOtherWindow(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			WindowMananger obj = (WindowMananger)LuaInterface.ToLua.CheckObject<WindowMananger>(L, 1);
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 2);
			obj.hideOtherWindow(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int returnToPool(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			WindowMananger obj = (WindowMananger)LuaInterface.ToLua.CheckObject<WindowMananger>(L, 1);
			// The second argument must be a Transform userdata; anything else raises a Lua error
			// before returnToPool runs.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.returnToPool(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int isWindowShowing(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			WindowMananger obj = (WindowMananger)LuaInterface.ToLua.CheckObject<WindowMananger>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Boolean o = obj.isWindowShowing(arg0);
			// The C# bool becomes a Lua boolean, so Lua sees true or false rather than a userdata.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int resetChildParent(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			WindowMananger obj = (WindowMananger)LuaInterface.ToLua.CheckObject<WindowMananger>(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.resetChildParent(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_moduleDic(IntPtr L)
	{
		// o is declared outside the try so the catch can tell whether the failure came from a
		// missing instance.
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WindowMananger obj = (WindowMananger)o;
			System.Collections.Generic.Dictionary<System.String, System.Object> ret = obj.moduleDic;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// If index 1 held nil, ToObject yields null, the field access throws, and Lua gets the
			// nil-index message instead of the raw exception text; otherwise the exception's own
			// message is kept.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index moduleDic on a nil value" : e.Message);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_moduleDic(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WindowMananger obj = (WindowMananger)o;
			// The new value must already wrap a C# Dictionary of string to object, such as one
			// obtained through the getter.
			System.Collections.Generic.Dictionary<System.String, System.Object> arg0 = (System.Collections.Generic.Dictionary<System.String, System.Object>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.String, System.Object>));
			obj.moduleDic = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index moduleDic on a nil value" : e.Message);
		}
	}
}
