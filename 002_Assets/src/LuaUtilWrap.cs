/// <summary>
/// Exposes the static methods of LuaUtil to Lua scripts as functions on a LuaUtil class table, set
/// up once by calling Register on a LuaState. Each callback reads its arguments from the Lua stack,
/// checks their count and types, forwards them to the matching LuaUtil method, pushes any result
/// and returns the number of values it pushed. Any .NET exception thrown during a call is caught
/// and turned into a Lua error by toluaL_exception, so it does not cross the native boundary. All
/// registrations sit between BeginClass and EndClass, and Register must run before scripts use
/// these functions.
/// </summary>
public class LuaUtilWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Binds the functions below to the LuaUtil table in Lua, with System.Object as its base.
		L.BeginClass(typeof(LuaUtil), typeof(System.Object));
		L.RegFunction("addLuaMsg", new LuaInterface.LuaCSFunction(addLuaMsg));
		L.RegFunction("sendSocket", new LuaInterface.LuaCSFunction(sendSocket));
		L.RegFunction("updateWindowDepth", new LuaInterface.LuaCSFunction(updateWindowDepth));
		L.RegFunction("relogin", new LuaInterface.LuaCSFunction(relogin));
		L.RegFunction("log", new LuaInterface.LuaCSFunction(log));
		L.RegFunction("getUIItemSize", new LuaInterface.LuaCSFunction(getUIItemSize));
		L.RegFunction("getPivotOffset", new LuaInterface.LuaCSFunction(getPivotOffset));
		L.RegFunction("callUIItemClick", new LuaInterface.LuaCSFunction(callUIItemClick));
		L.RegFunction("getUIItem", new LuaInterface.LuaCSFunction(getUIItem));
		L.RegFunction("isNull", new LuaInterface.LuaCSFunction(isNull));
		L.RegFunction("findPath", new LuaInterface.LuaCSFunction(findPath));
		L.RegFunction("setPlayerState", new LuaInterface.LuaCSFunction(setPlayerState));
		// New is the constructor Lua sees, and __tostring lets Lua print instances through ToLua's
		// shared formatter.
		L.RegFunction("New", _CreateLuaUtil);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which ahead-of-time compiled platforms
	/// need so that Lua can call into managed code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateLuaUtil(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an instance, so LuaUtil.New(1) raises the ctor
			// error instead.
			if (count == 0)
			{
				LuaUtil obj = new LuaUtil();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaUtil.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int addLuaMsg(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The overload is picked first by argument count and then by the Lua type at each
			// position, starting at index 1. For example, addLuaMsg(5, t, "onMsg") matches this
			// branch, while addLuaMsg(5, t, function() end) fails it and falls through to the
			// LuaFunction branch below.
			if (count == 3 && LuaInterface.TypeChecker.CheckTypes<int, LuaInterface.LuaTable, string>(L, 1))
			{
				// lua_tonumber yields a double, and the cast truncates toward zero, so 3.7 arrives
				// as 3.
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				LuaInterface.LuaTable arg1 = LuaInterface.ToLua.ToLuaTable(L, 2);
				string arg2 = LuaInterface.ToLua.ToString(L, 3);
				LuaUtil.addLuaMsg(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<int, LuaInterface.LuaTable, LuaInterface.LuaFunction>(L, 1))
			{
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				LuaInterface.LuaTable arg1 = LuaInterface.ToLua.ToLuaTable(L, 2);
				LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.ToLuaFunction(L, 3);
				LuaUtil.addLuaMsg(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<int, LuaInterface.LuaTable, string, bool>(L, 1))
			{
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				LuaInterface.LuaTable arg1 = LuaInterface.ToLua.ToLuaTable(L, 2);
				string arg2 = LuaInterface.ToLua.ToString(L, 3);
				bool arg3 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
				LuaUtil.addLuaMsg(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<int, LuaInterface.LuaTable, LuaInterface.LuaFunction, bool>(L, 1))
			{
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				LuaInterface.LuaTable arg1 = LuaInterface.ToLua.ToLuaTable(L, 2);
				LuaInterface.LuaFunction arg2 = LuaInterface.ToLua.ToLuaFunction(L, 3);
				bool arg3 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
				LuaUtil.addLuaMsg(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Reached when no branch matched, such as a call with two arguments or with a
				// number where the table should be.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaUtil.addLuaMsg");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int sendSocket(System.IntPtr L)
	{
		try
		{
			// A count other than one raises a Lua error, and luaL_checknumber rejects a non-number
			// before the int cast truncates it.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			LuaUtil.sendSocket(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int updateWindowDepth(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaUtil.updateWindowDepth(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int relogin(System.IntPtr L)
	{
		try
		{
			// relogin takes no arguments, so passing any value fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			LuaUtil.relogin();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int log(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaUtil.log(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getUIItemSize(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string o = LuaUtil.getUIItemSize(arg0);
			// The string result is pushed, and returning 1 tells Lua that exactly one value came
			// back.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getPivotOffset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error unless the argument is a SimpleComponent.
			SimpleComponent arg0 = (SimpleComponent)LuaInterface.ToLua.CheckObject<SimpleComponent>(L, 1);
			UnityEngine.Vector2 o = LuaUtil.getPivotOffset(arg0);
			// The Vector2 offset is pushed as the single return value.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int callUIItemClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			LuaUtil.callUIItemClick(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getUIItem(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			UnityEngine.GameObject o = LuaUtil.getUIItem(arg0);
			// The GameObject found for the given name is pushed as the single return value.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int isNull(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The argument must be a Unity object, and the decision about whether it counts as
			// null is left to LuaUtil.isNull.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.CheckObject<UnityEngine.Object>(L, 1);
			bool o = LuaUtil.isNull(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int findPath(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// The first argument is the start point and the second is the end point passed to
			// findPath.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
			UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 2);
			System.Collections.Generic.List<UnityEngine.Vector3> o = LuaUtil.findPath(arg0, arg1);
			// The list of path points is returned to Lua as one value.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int setPlayerState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckLuaTable raises a Lua error unless the single argument is a table.
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 1);
			LuaUtil.setPlayerState(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
