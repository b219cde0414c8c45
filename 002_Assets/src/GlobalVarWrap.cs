/// <summary>
/// Exposes GlobalVar's static state and helper calls to Lua scripts through the ToLua binding
/// layer. Register builds a Lua class table whose functions and properties point at the private
/// callbacks below. Each callback reads its arguments off the Lua stack, touches one GlobalVar
/// member, pushes any result and returns how many values it pushed. Every callback wraps its work
/// in try/catch, so a managed exception becomes a Lua error instead of unwinding through native Lua
/// frames. The properties read and write GlobalVar's static members, so every object made by New
/// sees the same values.
/// </summary>
public class GlobalVarWrap
{
	/// <summary>
	/// Must run on a LuaState before scripts use GlobalVar. Every RegFunction, RegVar and
	/// RegConstant issued between BeginClass and EndClass lands in the class table being built.
	/// Adding a member therefore means registering it inside that pair and writing its callback.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table for GlobalVar with System.Object as its base type; the third
		// argument is passed as null.
		L.BeginClass(typeof(GlobalVar), typeof(System.Object), null);
		// These three helpers take no arguments from Lua; their callbacks reject any call that
		// passes arguments.
		L.RegFunction("setSendTime", new LuaInterface.LuaCSFunction(GlobalVarWrap.setSendTime));
		L.RegFunction("setReciveTime", new LuaInterface.LuaCSFunction(GlobalVarWrap.setReciveTime));
		L.RegFunction("getSocketTime", new LuaInterface.LuaCSFunction(GlobalVarWrap.getSocketTime));
		// Lua's GlobalVar.New is routed to _CreateGlobalVar, which accepts only an empty argument
		// list.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(GlobalVarWrap._CreateGlobalVar));
		// Binds the __tostring metamethod to ToLua.op_ToString, so tostring() on a GlobalVar
		// object in Lua goes through that shared helper.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter and a setter callback, so reading GlobalVar.scaleRatio in Lua
		// calls get_scaleRatio and assigning to it calls set_scaleRatio.
		L.RegVar("scaleRatio", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_scaleRatio), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_scaleRatio));
		// Constants are stored as Lua numbers at registration time with no callback behind them,
		// so scripts read 1136 and 640 directly from the table.
		L.RegConstant("MAP_WIN_WIDTH", (double)1136);
		L.RegConstant("MAP_WIN_HEIGHT", (double)640);
		L.RegVar("hooking", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_hooking), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_hooking));
		L.RegVar("walking", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_walking), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_walking));
		L.RegVar("sendHeartTime", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_sendHeartTime), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_sendHeartTime));
		L.RegVar("mapEnter", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_mapEnter), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_mapEnter));
		L.RegVar("no_tips", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_no_tips), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_no_tips));
		// roleId and cur_tick use the int64 push and check calls in their callbacks rather than
		// plain Lua numbers.
		L.RegVar("roleId", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_roleId), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_roleId));
		L.RegVar("reconnect", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_reconnect), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_reconnect));
		L.RegVar("fromReConnect", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_fromReConnect), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_fromReConnect));
		L.RegVar("isActing", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_isActing), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_isActing));
		L.RegVar("mustShowLog", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_mustShowLog), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_mustShowLog));
		// serverRoleData, gameWorld and mapClickCollider hold managed objects, so their callbacks
		// push and check userdata rather than numbers or booleans.
		L.RegVar("serverRoleData", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_serverRoleData), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_serverRoleData));
		L.RegVar("serverDefaultCareer", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_serverDefaultCareer), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_serverDefaultCareer));
		L.RegVar("bShowAnnouncement", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_bShowAnnouncement), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_bShowAnnouncement));
		L.RegVar("gameWorld", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_gameWorld), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_gameWorld));
		L.RegVar("mapClickCollider", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_mapClickCollider), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_mapClickCollider));
		L.RegVar("isMovingCam", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_isMovingCam), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_isMovingCam));
		L.RegVar("isMapLoading", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_isMapLoading), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_isMapLoading));
		L.RegVar("screenOffset", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_screenOffset), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_screenOffset));
		L.RegVar("isFullWindow", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_isFullWindow), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_isFullWindow));
		L.RegVar("loginTime", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_loginTime), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_loginTime));
		L.RegVar("menuState", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_menuState), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_menuState));
		L.RegVar("frameStartTime", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_frameStartTime), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_frameStartTime));
		L.RegVar("showBackBtn", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_showBackBtn), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_showBackBtn));
		// A null setter registers showHookPanel as read-only from Lua; scripts can read it but
		// this table offers no way to assign it.
		L.RegVar("showHookPanel", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_showHookPanel), null);
		L.RegVar("cur_tick", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_cur_tick), new LuaInterface.LuaCSFunction(GlobalVarWrap.set_cur_tick));
		// serverTime, serverTimeStr, unpack and luaDecodeType are likewise registered with getters
		// only.
		L.RegVar("serverTime", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_serverTime), null);
		L.RegVar("serverTimeStr", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_serverTimeStr), null);
		L.RegVar("unpack", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_unpack), null);
		L.RegVar("luaDecodeType", new LuaInterface.LuaCSFunction(GlobalVarWrap.get_luaDecodeType), null);
		// Closes the class table opened by BeginClass; the two calls must stay paired around all
		// registrations.
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets native Lua code call this static method in
	/// ahead-of-time compiled builds. The int returned is the number of values left on the Lua
	/// stack for the caller.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGlobalVar(System.IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments passed from Lua. GlobalVar.New() sees 0 and
			// returns one new object; GlobalVar.New(5) sees 1 and raises an error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				GlobalVar obj = new GlobalVar();
				// Pushes the new object as userdata; result 1 tells Lua one value was returned.
				LuaInterface.ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message, and its return value is passed
				// back as the callback's result.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GlobalVar.New");
			}
		}
		catch (System.Exception e)
		{
			// toluaL_exception turns the managed exception into a Lua error, keeping the exception
			// from crossing into native Lua code.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int setSendTime(System.IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount(L, 0) raises an error if Lua passes any argument; the result is 0
			// because nothing is pushed back.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			GlobalVar.setSendTime();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int setReciveTime(System.IntPtr L)
	{
		int result;
		try
		{
			// Same contract as setSendTime: no arguments accepted, no values returned.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			GlobalVar.setReciveTime();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int getSocketTime(System.IntPtr L)
	{
		int result;
		try
		{
			// Takes no arguments and returns exactly one number to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			float o = GlobalVar.getSocketTime();
			// The float return is widened to double, which Lua numbers use; the widening is exact.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scaleRatio(System.IntPtr L)
	{
		int result;
		try
		{
			// scaleRatio is a float widened to double. After a Lua script assigns 0.1, this getter
			// returns 0.10000000149011612, because set_scaleRatio stored the nearest float.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)GlobalVar.scaleRatio);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_hooking(System.IntPtr L)
	{
		int result;
		try
		{
			// Pushes a real Lua boolean, so scripts can test it directly in conditions.
			LuaInterface.LuaDLL.lua_pushboolean(L, GlobalVar.hooking);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_walking(System.IntPtr L)
	{
		int result;
		try
		{
			// Read-only snapshot of GlobalVar.walking at the moment of access; later C# changes
			// are seen only on the next read.
			LuaInterface.LuaDLL.lua_pushboolean(L, GlobalVar.walking);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_sendHeartTime(System.IntPtr L)
	{
		int result;
		try
		{
			// Float widened to double, with the same float rounding seen on read-back as
			// scaleRatio.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)GlobalVar.sendHeartTime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mapEnter(System.IntPtr L)
	{
		int result;
		try
		{
			// Pushed with lua_pushinteger, so Lua receives a whole number.
			LuaInterface.LuaDLL.lua_pushinteger(L, GlobalVar.mapEnter);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_no_tips(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, GlobalVar.no_tips);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_roleId(System.IntPtr L)
	{
		int result;
		try
		{
			// tolua_pushint64 keeps all 64 bits. A Lua double holds integers exactly only up to
			// 2^53 = 9007199254740992, so an id such as 9007199254740993 would round if pushed as
			// a plain number.
			LuaInterface.LuaDLL.tolua_pushint64(L, GlobalVar.roleId);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_reconnect(System.IntPtr L)
	{
		int result;
		try
		{
			// Integer push, matching the int cast applied in set_reconnect.
			LuaInterface.LuaDLL.lua_pushinteger(L, GlobalVar.reconnect);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fromReConnect(System.IntPtr L)
	{
		int result;
		try
		{
			// Boolean flag pushed as a Lua boolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, GlobalVar.fromReConnect);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isActing(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, GlobalVar.isActing);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mustShowLog(System.IntPtr L)
	{
		int result;
		try
		{
			// Boolean flag; the matching setter accepts only true or false.
			LuaInterface.LuaDLL.lua_pushboolean(L, GlobalVar.mustShowLog);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_serverRoleData(System.IntPtr L)
	{
		int result;
		try
		{
			// PushSealed pushes the list as userdata typed exactly as List<ProtoRoleData>, so Lua
			// calls on it use that type's registered wrapper.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<Proto.ProtoRoleData>>(L, GlobalVar.serverRoleData);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_serverDefaultCareer(System.IntPtr L)
	{
		int result;
		try
		{
			// Integer push; values assigned from Lua were truncated to int by
			// set_serverDefaultCareer.
			LuaInterface.LuaDLL.lua_pushinteger(L, GlobalVar.serverDefaultCareer);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_bShowAnnouncement(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, GlobalVar.bShowAnnouncement);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_gameWorld(System.IntPtr L)
	{
		int result;
		try
		{
			// PushObject pushes the GameWorld held in GlobalVar as userdata.
			LuaInterface.ToLua.PushObject(L, GlobalVar.gameWorld);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mapClickCollider(System.IntPtr L)
	{
		int result;
		try
		{
			// Pushes the collider as sealed BoxCollider userdata.
			LuaInterface.ToLua.PushSealed<UnityEngine.BoxCollider>(L, GlobalVar.mapClickCollider);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isMovingCam(System.IntPtr L)
	{
		int result;
		try
		{
			// Boolean flag read from GlobalVar.isMovingCam.
			LuaInterface.LuaDLL.lua_pushboolean(L, GlobalVar.isMovingCam);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isMapLoading(System.IntPtr L)
	{
		int result;
		try
		{
			// Boolean flag read from GlobalVar.isMapLoading.
			LuaInterface.LuaDLL.lua_pushboolean(L, GlobalVar.isMapLoading);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_screenOffset(System.IntPtr L)
	{
		int result;
		try
		{
			// Integer push of screenOffset.
			LuaInterface.LuaDLL.lua_pushinteger(L, GlobalVar.screenOffset);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isFullWindow(System.IntPtr L)
	{
		int result;
		try
		{
			// Boolean flag read from GlobalVar.isFullWindow.
			LuaInterface.LuaDLL.lua_pushboolean(L, GlobalVar.isFullWindow);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_loginTime(System.IntPtr L)
	{
		int result;
		try
		{
			// loginTime is a float widened to double for Lua.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)GlobalVar.loginTime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_menuState(System.IntPtr L)
	{
		int result;
		try
		{
			// Integer push of menuState.
			LuaInterface.LuaDLL.lua_pushinteger(L, GlobalVar.menuState);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_frameStartTime(System.IntPtr L)
	{
		int result;
		try
		{
			// frameStartTime is a float widened to double; precision is limited to what a float
			// stores.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)GlobalVar.frameStartTime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_showBackBtn(System.IntPtr L)
	{
		int result;
		try
		{
			// Boolean flag read from GlobalVar.showBackBtn.
			LuaInterface.LuaDLL.lua_pushboolean(L, GlobalVar.showBackBtn);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_showHookPanel(System.IntPtr L)
	{
		int result;
		try
		{
			// Getter only; Lua cannot assign showHookPanel through this wrapper.
			LuaInterface.LuaDLL.lua_pushboolean(L, GlobalVar.showHookPanel);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cur_tick(System.IntPtr L)
	{
		int result;
		try
		{
			// 64-bit push, for the same precision reason as get_roleId.
			LuaInterface.LuaDLL.tolua_pushint64(L, GlobalVar.cur_tick);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_serverTime(System.IntPtr L)
	{
		int result;
		try
		{
			// PushValue<DateTime> hands the struct to ToLua's value-type push path rather than
			// pushing it as a number or string.
			LuaInterface.ToLua.PushValue<System.DateTime>(L, GlobalVar.serverTime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_serverTimeStr(System.IntPtr L)
	{
		int result;
		try
		{
			// Pushes the string value of serverTimeStr; read-only from Lua.
			LuaInterface.LuaDLL.lua_pushstring(L, GlobalVar.serverTimeStr);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_unpack(System.IntPtr L)
	{
		int result;
		try
		{
			// Read-only boolean flag.
			LuaInterface.LuaDLL.lua_pushboolean(L, GlobalVar.unpack);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_luaDecodeType(System.IntPtr L)
	{
		int result;
		try
		{
			// Read-only integer pushed with lua_pushinteger.
			LuaInterface.LuaDLL.lua_pushinteger(L, GlobalVar.luaDecodeType);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scaleRatio(System.IntPtr L)
	{
		int result;
		try
		{
			// In a property setter, the assigned value is read from stack index 2.
			// luaL_checknumber raises a Lua error for a non-number, and the cast to float rounds:
			// 0.1 is stored as 0.100000001490116.
			float value = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			GlobalVar.scaleRatio = value;
			// Setters return 0 because they push nothing back to Lua.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_hooking(System.IntPtr L)
	{
		int result;
		try
		{
			// luaL_checkboolean requires an actual boolean, so scripts must assign true or false
			// rather than rely on Lua truthiness.
			bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			GlobalVar.hooking = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_walking(System.IntPtr L)
	{
		int result;
		try
		{
			// Boolean check at stack index 2, as in set_hooking.
			bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			GlobalVar.walking = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_sendHeartTime(System.IntPtr L)
	{
		int result;
		try
		{
			// Same float narrowing as set_scaleRatio.
			float value = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			GlobalVar.sendHeartTime = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mapEnter(System.IntPtr L)
	{
		int result;
		try
		{
			// The cast from double to int truncates toward zero: 2.9 becomes 2 and -2.9 becomes
			// -2. A double outside the int range gives an unspecified result in C#'s default
			// unchecked context.
			int value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			GlobalVar.mapEnter = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_no_tips(System.IntPtr L)
	{
		int result;
		try
		{
			// Requires a boolean at stack index 2.
			bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			GlobalVar.no_tips = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_roleId(System.IntPtr L)
	{
		int result;
		try
		{
			// tolua_checkint64 reads the value as a full 64-bit integer, so large ids from
			// get_roleId round-trip without loss.
			long value = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			GlobalVar.roleId = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_reconnect(System.IntPtr L)
	{
		int result;
		try
		{
			// Truncating int cast, as in set_mapEnter.
			int value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			GlobalVar.reconnect = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fromReConnect(System.IntPtr L)
	{
		int result;
		try
		{
			// Requires a boolean at stack index 2.
			bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			GlobalVar.fromReConnect = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isActing(System.IntPtr L)
	{
		int result;
		try
		{
			// Requires a boolean at stack index 2.
			bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			GlobalVar.isActing = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mustShowLog(System.IntPtr L)
	{
		int result;
		try
		{
			// Requires a boolean at stack index 2.
			bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			GlobalVar.mustShowLog = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_serverRoleData(System.IntPtr L)
	{
		int result;
		try
		{
			// CheckObject checks the argument against the exact List<ProtoRoleData> type before
			// the cast, so a value of another type raises a Lua error.
			System.Collections.Generic.List<Proto.ProtoRoleData> value = (System.Collections.Generic.List<Proto.ProtoRoleData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Proto.ProtoRoleData>));
			GlobalVar.serverRoleData = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_serverDefaultCareer(System.IntPtr L)
	{
		int result;
		try
		{
			// Truncating int cast; for example 3.7 is stored as 3.
			int value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			GlobalVar.serverDefaultCareer = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_bShowAnnouncement(System.IntPtr L)
	{
		int result;
		try
		{
			// Requires a boolean at stack index 2.
			bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			GlobalVar.bShowAnnouncement = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_gameWorld(System.IntPtr L)
	{
		int result;
		try
		{
			// Uses the generic CheckObject<GameWorld> form; the result is still cast to GameWorld
			// before the assignment.
			GameWorld value = (GameWorld)LuaInterface.ToLua.CheckObject<GameWorld>(L, 2);
			GlobalVar.gameWorld = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mapClickCollider(System.IntPtr L)
	{
		int result;
		try
		{
			// Checks the argument against BoxCollider before the cast, so another component type
			// raises a Lua error.
			UnityEngine.BoxCollider value = (UnityEngine.BoxCollider)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.BoxCollider));
			GlobalVar.mapClickCollider = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isMovingCam(System.IntPtr L)
	{
		int result;
		try
		{
			// Requires a boolean at stack index 2.
			bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			GlobalVar.isMovingCam = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isMapLoading(System.IntPtr L)
	{
		int result;
		try
		{
			// Requires a boolean at stack index 2.
			bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			GlobalVar.isMapLoading = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_screenOffset(System.IntPtr L)
	{
		int result;
		try
		{
			// Truncating int cast, as in set_mapEnter.
			int value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			GlobalVar.screenOffset = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isFullWindow(System.IntPtr L)
	{
		int result;
		try
		{
			// Requires a boolean at stack index 2.
			bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			GlobalVar.isFullWindow = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_loginTime(System.IntPtr L)
	{
		int result;
		try
		{
			// Float narrowing applies, so the value read back may differ slightly from the one
			// assigned.
			float value = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			GlobalVar.loginTime = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_menuState(System.IntPtr L)
	{
		int result;
		try
		{
			// Truncating int cast, as in set_mapEnter.
			int value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			GlobalVar.menuState = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_frameStartTime(System.IntPtr L)
	{
		int result;
		try
		{
			// Float narrowing; with time values, large magnitudes lose more fractional precision.
			float value = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			GlobalVar.frameStartTime = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_showBackBtn(System.IntPtr L)
	{
		int result;
		try
		{
			// Requires a boolean at stack index 2.
			bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			GlobalVar.showBackBtn = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cur_tick(System.IntPtr L)
	{
		int result;
		try
		{
			// Reads a full 64-bit value, the counterpart of get_cur_tick.
			long value = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			GlobalVar.cur_tick = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
