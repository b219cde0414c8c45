/// <summary>
/// Exposes RoleData to Lua as a child class of UsData. Methods and properties forward to the C#
/// object in stack slot 1, and New builds an instance with no arguments. Methods check their exact
/// argument count. Property accessors use ToObject instead and report a nil self as an index-on-nil
/// error. Ids pass through the int64 helpers so they keep all 64 bits, and canBeClick has no
/// setter.
/// </summary>
public class RoleDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Registering with UsData as the base keeps members registered for UsData reachable from a
		// RoleData in Lua.
		L.BeginClass(typeof(RoleData), typeof(UsData), null);
		L.RegFunction("readFromServer", new LuaInterface.LuaCSFunction(readFromServer));
		L.RegFunction("isMyEnemy", new LuaInterface.LuaCSFunction(isMyEnemy));
		L.RegFunction("clearWall", new LuaInterface.LuaCSFunction(clearWall));
		L.RegFunction("addClearWall", new LuaInterface.LuaCSFunction(addClearWall));
		L.RegFunction("isWallClear", new LuaInterface.LuaCSFunction(isWallClear));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateRoleData));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter callback with a setter callback. A null setter, as for
		// canBeClick, leaves the property read-only.
		L.RegVar("moneyData", new LuaInterface.LuaCSFunction(get_moneyData), new LuaInterface.LuaCSFunction(set_moneyData));
		L.RegVar("exp", new LuaInterface.LuaCSFunction(get_exp), new LuaInterface.LuaCSFunction(set_exp));
		L.RegVar("chatScene", new LuaInterface.LuaCSFunction(get_chatScene), new LuaInterface.LuaCSFunction(set_chatScene));
		L.RegVar("last_scene", new LuaInterface.LuaCSFunction(get_last_scene), new LuaInterface.LuaCSFunction(set_last_scene));
		L.RegVar("collectId", new LuaInterface.LuaCSFunction(get_collectId), new LuaInterface.LuaCSFunction(set_collectId));
		L.RegVar("canBeClick", new LuaInterface.LuaCSFunction(get_canBeClick), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateRoleData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments is accepted; RoleData.New(x) with any argument takes
			// the luaL_throw branch.
			if (count == 0)
			{
				RoleData obj = new RoleData();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RoleData.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int readFromServer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			RoleData obj = (RoleData)LuaInterface.ToLua.CheckObject<RoleData>(L, 1);
			// The generic CheckObject raises a Lua error unless slot 2 holds a Proto80400101.
			Proto.Proto80400101 arg0 = (Proto.Proto80400101)LuaInterface.ToLua.CheckObject<Proto.Proto80400101>(L, 2);
			obj.readFromServer(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int isMyEnemy(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			RoleData obj = (RoleData)LuaInterface.ToLua.CheckObject<RoleData>(L, 1);
			// tolua_checkint64 keeps all 64 bits. A double cannot do that above 2^53: for example,
			// 9007199254740993 read through a double would become 9007199254740992.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			bool o = obj.isMyEnemy(arg0);
			// The result is pushed as a Lua boolean, and returning 1 reports that one value was
			// pushed.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int clearWall(System.IntPtr L)
	{
		try
		{
			// clearWall takes no arguments, so the only expected value is self.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RoleData obj = (RoleData)LuaInterface.ToLua.CheckObject<RoleData>(L, 1);
			obj.clearWall();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int addClearWall(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			RoleData obj = (RoleData)LuaInterface.ToLua.CheckObject<RoleData>(L, 1);
			// The id is read with the same 64-bit check as in isMyEnemy.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.addClearWall(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int isWallClear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			RoleData obj = (RoleData)LuaInterface.ToLua.CheckObject<RoleData>(L, 1);
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			// Returns the bool from isWallClear to Lua as one boolean result.
			bool o = obj.isWallClear(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_moneyData(System.IntPtr L)
	{
		object o = null;

		try
		{
			// If self is nil, the cast of null succeeds and reading moneyData throws; the catch
			// reports that as an index-on-nil error. A value of another type fails at the cast,
			// and the catch reports that exception's message instead.
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			MoneyData ret = obj.moneyData;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index moneyData on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_exp(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			double ret = obj.exp;
			// exp is already a double, so it passes to a Lua number without conversion loss.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index exp on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_chatScene(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			int ret = obj.chatScene;
			// Every int value fits exactly in a Lua number, so chatScene comes back unchanged.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index chatScene on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_last_scene(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			int ret = obj.last_scene;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index last_scene on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_collectId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			long ret = obj.collectId;
			// tolua_pushint64 is the counterpart of tolua_checkint64 in set_collectId, so
			// collectId reaches Lua without rounding through a double.
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index collectId on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_canBeClick(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			// This is the only property without a setter; Lua can read it but cannot assign it.
			bool ret = obj.canBeClick;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index canBeClick on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_moneyData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			// The new MoneyData comes from slot 2 and is assigned directly to the property.
			MoneyData arg0 = (MoneyData)LuaInterface.ToLua.CheckObject<MoneyData>(L, 2);
			obj.moneyData = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index moneyData on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_exp(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			// The cast has no effect, because luaL_checknumber already returns a double.
			double arg0 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.exp = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index exp on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_chatScene(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			// The value is truncated toward zero, so 4.8 stores 4.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.chatScene = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index chatScene on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_last_scene(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			// last_scene uses the same truncation as chatScene.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.last_scene = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index last_scene on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_collectId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RoleData obj = (RoleData)o;
			// Reading the id as int64 keeps values above 2^53 exact, matching get_collectId.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.collectId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index collectId on a nil value" : e.Message);
		}
	}
}
