/*
 * Exposes UsData objects to Lua scripts through the ToLua binding library, as a Lua class whose
 * base is MpData. Register has to run once against a LuaState to build that class, mapping a
 * constructor, one method, a string conversion and named fields onto the static callbacks below.
 * Every callback gets only the raw Lua state pointer: it reads the target object from stack slot
 * 1, then either pushes one value and returns 1 (getters, constructor) or reads slot 2, assigns it
 * and returns 0 (setters, setRideMount). Exceptions thrown inside a callback are turned into Lua
 * errors by toluaL_exception instead of escaping into native code. The class holds no state of its
 * own; every field value lives on the UsData instance.
 */
using System;
using LuaInterface;

/// <summary>
/// Static-only adapter: it has no fields, so the callbacks share nothing between calls except the
/// Lua stack they are handed.
/// </summary>
public class UsDataWrap
{
	/// <summary>
	/// Builds the Lua-side UsData class. Each name registered here becomes what Lua code sees, so
	/// renaming a string breaks scripts even if the C# member stays the same.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class definition with MpData passed as the base type; every RegFunction and
		// RegVar call must come after this and before EndClass, or it would not attach to UsData.
		L.BeginClass(typeof(UsData), typeof(MpData), null);
		// setRideMount is the only instance method exposed here; its callback expects the object
		// as its sole argument.
		L.RegFunction("setRideMount", new LuaCSFunction(UsDataWrap.setRideMount));
		// Lua creates instances with UsData.New(), which is routed to _CreateUsData and its
		// zero-argument check.
		L.RegFunction("New", new LuaCSFunction(UsDataWrap._CreateUsData));
		// String conversion in Lua (for example tostring(obj)) goes through ToLua's generic
		// op_ToString rather than a UsData-specific callback.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a Lua field name with a getter and a setter callback; reading
		// obj.serverId calls get_serverId and assigning it calls set_serverId.
		L.RegVar("serverId", new LuaCSFunction(UsDataWrap.get_serverId), new LuaCSFunction(UsDataWrap.set_serverId));
		L.RegVar("serverPrev", new LuaCSFunction(UsDataWrap.get_serverPrev), new LuaCSFunction(UsDataWrap.set_serverPrev));
		L.RegVar("pk_state", new LuaCSFunction(UsDataWrap.get_pk_state), new LuaCSFunction(UsDataWrap.set_pk_state));
		L.RegVar("skillBuffIcon", new LuaCSFunction(UsDataWrap.get_skillBuffIcon), new LuaCSFunction(UsDataWrap.set_skillBuffIcon));
		L.RegVar("onLine", new LuaCSFunction(UsDataWrap.get_onLine), new LuaCSFunction(UsDataWrap.set_onLine));
		L.RegVar("profession", new LuaCSFunction(UsDataWrap.get_profession), new LuaCSFunction(UsDataWrap.set_profession));
		// league_name, like serverPrev and baseName, is a string field and uses the string push
		// and check helpers in its callbacks.
		L.RegVar("league_name", new LuaCSFunction(UsDataWrap.get_league_name), new LuaCSFunction(UsDataWrap.set_league_name));
		// league_id is the one 64-bit field; its getter and setter use tolua's int64 helpers
		// instead of the number path the int fields use.
		L.RegVar("league_id", new LuaCSFunction(UsDataWrap.get_league_id), new LuaCSFunction(UsDataWrap.set_league_id));
		L.RegVar("vipLv", new LuaCSFunction(UsDataWrap.get_vipLv), new LuaCSFunction(UsDataWrap.set_vipLv));
		L.RegVar("gender", new LuaCSFunction(UsDataWrap.get_gender), new LuaCSFunction(UsDataWrap.set_gender));
		L.RegVar("baseName", new LuaCSFunction(UsDataWrap.get_baseName), new LuaCSFunction(UsDataWrap.set_baseName));
		L.RegVar("titleId", new LuaCSFunction(UsDataWrap.get_titleId), new LuaCSFunction(UsDataWrap.set_titleId));
		L.RegVar("force", new LuaCSFunction(UsDataWrap.get_force), new LuaCSFunction(UsDataWrap.set_force));
		L.RegVar("vipType", new LuaCSFunction(UsDataWrap.get_vipType), new LuaCSFunction(UsDataWrap.set_vipType));
		L.RegVar("angry", new LuaCSFunction(UsDataWrap.get_angry), new LuaCSFunction(UsDataWrap.set_angry));
		L.RegVar("jumpValue", new LuaCSFunction(UsDataWrap.get_jumpValue), new LuaCSFunction(UsDataWrap.set_jumpValue));
		L.RegVar("ascription_state", new LuaCSFunction(UsDataWrap.get_ascription_state), new LuaCSFunction(UsDataWrap.set_ascription_state));
		L.RegVar("fashion_weapon_id", new LuaCSFunction(UsDataWrap.get_fashion_weapon_id), new LuaCSFunction(UsDataWrap.set_fashion_weapon_id));
		L.RegVar("fashion_clothes_id", new LuaCSFunction(UsDataWrap.get_fashion_clothes_id), new LuaCSFunction(UsDataWrap.set_fashion_clothes_id));
		L.RegVar("weapon_id", new LuaCSFunction(UsDataWrap.get_weapon_id), new LuaCSFunction(UsDataWrap.set_weapon_id));
		L.RegVar("clothes_id", new LuaCSFunction(UsDataWrap.get_clothes_id), new LuaCSFunction(UsDataWrap.set_clothes_id));
		// From here through deadSound each field gets a null setter, so these eleven names are
		// registered as readable from Lua with no setter callback in this class.
		L.RegVar("mountsData", new LuaCSFunction(UsDataWrap.get_mountsData), null);
		L.RegVar("wingId", new LuaCSFunction(UsDataWrap.get_wingId), new LuaCSFunction(UsDataWrap.set_wingId));
		// wingData, like mountsData, weaponVo and clothVo, is an IPlayerEqu object and is pushed
		// as a wrapped object rather than a number.
		L.RegVar("wingData", new LuaCSFunction(UsDataWrap.get_wingData), null);
		L.RegVar("volume", new LuaCSFunction(UsDataWrap.get_volume), null);
		L.RegVar("weaponVo", new LuaCSFunction(UsDataWrap.get_weaponVo), null);
		L.RegVar("clothVo", new LuaCSFunction(UsDataWrap.get_clothVo), null);
		L.RegVar("modelSrc", new LuaCSFunction(UsDataWrap.get_modelSrc), null);
		L.RegVar("srcCid", new LuaCSFunction(UsDataWrap.get_srcCid), null);
		// isFightAct, hasMount and hasWing are booleans and reach Lua through lua_pushboolean.
		L.RegVar("isFightAct", new LuaCSFunction(UsDataWrap.get_isFightAct), null);
		L.RegVar("hasMount", new LuaCSFunction(UsDataWrap.get_hasMount), null);
		L.RegVar("hasWing", new LuaCSFunction(UsDataWrap.get_hasWing), null);
		L.RegVar("deadSound", new LuaCSFunction(UsDataWrap.get_deadSound), null);
		// gather_state comes after the read-only block but is read-write again, with both a getter
		// and a setter.
		L.RegVar("gather_state", new LuaCSFunction(UsDataWrap.get_gather_state), new LuaCSFunction(UsDataWrap.set_gather_state));
		// Closes the class definition opened by BeginClass; registrations after this would not
		// belong to UsData.
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks the static method as callable from native code
	/// through the LuaCSFunction delegate type, which ahead-of-time compiled Mono targets need for
	/// native-to-managed callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUsData(IntPtr L)
	{
		// The result is the number of values left on the Lua stack for the caller, or whatever the
		// error helpers return when they raise.
		int result;
		try
		{
			// lua_gettop gives the argument count. UsData.New() passes 0 arguments and succeeds;
			// UsData:New() passes the class table as an implicit first argument, so the count is 1
			// and the call is rejected.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				UsData o = new UsData();
				// The new object is pushed onto the Lua stack, and returning 1 tells Lua that this
				// one value is the constructor's result.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// Any non-zero argument count raises a Lua error carrying this message instead of
				// building an object from the extra values.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UsData.New");
			}
		}
		catch (Exception e)
		{
			// An exception from the UsData constructor or from the push is reported to Lua as an
			// error, with a null message so the helper uses its own default text.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setRideMount(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is required, the object itself, so Lua calls this as
			// obj:setRideMount(); obj:setRideMount(1) fails the count check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject confirms that slot 1 holds a UsData and raises otherwise, unlike the
			// getters, which cast whatever ToObject returns.
			UsData usData = (UsData)ToLua.CheckObject<UsData>(L, 1);
			usData.setRideMount();
			// Nothing is pushed back, so the Lua call yields no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_serverId(IntPtr L)
	{
		// obj starts as null before the try so the catch can tell whether the object was obtained:
		// a null obj means slot 1 held no object and the nil-index message is used.
		object obj = null;
		int result;
		try
		{
			// ToObject reads the object from slot 1 without a type check. A nil slot gives null,
			// the cast of null succeeds, and the field read then throws, which lands in the catch
			// with obj still null.
			obj = ToLua.ToObject(L, 1);
			// If slot 1 holds some other type, this cast throws InvalidCastException; obj is
			// already non-null then, so the catch passes that exception's own message to Lua.
			UsData usData = (UsData)obj;
			int serverId = usData.serverId;
			// The int field is pushed as a Lua integer and the method returns 1 for that single
			// value.
			LuaDLL.lua_pushinteger(L, serverId);
			result = 1;
		}
		catch (Exception e)
		{
			// The message passed to Lua is chosen by obj: e.Message when an object was found,
			// otherwise a fixed text naming the field, so a nil receiver reads like an ordinary
			// Lua index error.
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index serverId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_serverPrev(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// serverPrev is a string and is pushed with lua_pushstring instead of the integer push
			// used by the int getters.
			string serverPrev = usData.serverPrev;
			LuaDLL.lua_pushstring(L, serverPrev);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index serverPrev on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pk_state(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// pk_state follows the same read-and-push path as serverId: cast slot 1, read the int,
			// push it, return 1.
			int pk_state = usData.pk_state;
			LuaDLL.lua_pushinteger(L, pk_state);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index pk_state on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillBuffIcon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// skillBuffIcon is an int and reaches Lua as an integer, whatever icon it may stand
			// for.
			int skillBuffIcon = usData.skillBuffIcon;
			LuaDLL.lua_pushinteger(L, skillBuffIcon);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index skillBuffIcon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onLine(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			int onLine = usData.onLine;
			LuaDLL.lua_pushinteger(L, onLine);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onLine on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_profession(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			int profession = usData.profession;
			LuaDLL.lua_pushinteger(L, profession);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index profession on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_league_name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// Same string path as serverPrev; the value read from the object is handed straight to
			// lua_pushstring.
			string league_name = usData.league_name;
			LuaDLL.lua_pushstring(L, league_name);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index league_name on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_league_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			long league_id = usData.league_id;
			// tolua_pushint64 is used because league_id is a long; set_league_id pairs with it
			// through tolua_checkint64.
			LuaDLL.tolua_pushint64(L, league_id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index league_id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_vipLv(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			int vipLv = usData.vipLv;
			LuaDLL.lua_pushinteger(L, vipLv);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index vipLv on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gender(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			int gender = usData.gender;
			LuaDLL.lua_pushinteger(L, gender);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index gender on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_baseName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// baseName is the third string field and is pushed the same way as league_name.
			string baseName = usData.baseName;
			LuaDLL.lua_pushstring(L, baseName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index baseName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_titleId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			int titleId = usData.titleId;
			LuaDLL.lua_pushinteger(L, titleId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index titleId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_force(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// force is read as an int and pushed unchanged; this wrapper applies no range check or
			// conversion to any field.
			int force = usData.force;
			LuaDLL.lua_pushinteger(L, force);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index force on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_vipType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			int vipType = usData.vipType;
			LuaDLL.lua_pushinteger(L, vipType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index vipType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_angry(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			int angry = usData.angry;
			LuaDLL.lua_pushinteger(L, angry);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index angry on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_jumpValue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// jumpValue is read each time the getter runs, so Lua always sees the object's current
			// value and not a cached one.
			int jumpValue = usData.jumpValue;
			LuaDLL.lua_pushinteger(L, jumpValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index jumpValue on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ascription_state(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			int ascription_state = usData.ascription_state;
			LuaDLL.lua_pushinteger(L, ascription_state);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index ascription_state on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fashion_weapon_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			int fashion_weapon_id = usData.fashion_weapon_id;
			LuaDLL.lua_pushinteger(L, fashion_weapon_id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index fashion_weapon_id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fashion_clothes_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			int fashion_clothes_id = usData.fashion_clothes_id;
			LuaDLL.lua_pushinteger(L, fashion_clothes_id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index fashion_clothes_id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_weapon_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			int weapon_id = usData.weapon_id;
			LuaDLL.lua_pushinteger(L, weapon_id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index weapon_id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_clothes_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// clothes_id is the plain int id; the fashion_clothes_id getter reads a separate
			// field.
			int clothes_id = usData.clothes_id;
			LuaDLL.lua_pushinteger(L, clothes_id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index clothes_id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mountsData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// mountsData is typed as IPlayerEqu, so it goes out through ToLua.PushObject and Lua
			// receives a wrapped object rather than a primitive.
			IPlayerEqu mountsData = usData.mountsData;
			ToLua.PushObject(L, mountsData);
			result = 1;
		}
		catch (Exception e)
		{
			// The error path is the same for object-valued getters: obj decides between e.Message
			// and the fixed nil-index text.
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index mountsData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_wingId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// wingId is read-write from Lua, while wingData and hasWing are registered as
			// read-only.
			int wingId = usData.wingId;
			LuaDLL.lua_pushinteger(L, wingId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index wingId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_wingData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			IPlayerEqu wingData = usData.wingData;
			ToLua.PushObject(L, wingData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index wingData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_volume(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// volume is an int pushed like the others, but Register gives it no setter, so Lua can
			// only read it through this wrapper.
			int volume = usData.volume;
			LuaDLL.lua_pushinteger(L, volume);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index volume on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_weaponVo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			IPlayerEqu weaponVo = usData.weaponVo;
			// weaponVo is an IPlayerEqu and is pushed as a wrapped object, the same as mountsData
			// and wingData.
			ToLua.PushObject(L, weaponVo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index weaponVo on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_clothVo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			IPlayerEqu clothVo = usData.clothVo;
			// clothVo follows the same object push as weaponVo.
			ToLua.PushObject(L, clothVo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index clothVo on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_modelSrc(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			string modelSrc = usData.modelSrc;
			// modelSrc is a string and is pushed with lua_pushstring; Register gives it no setter.
			LuaDLL.lua_pushstring(L, modelSrc);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index modelSrc on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_srcCid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			string srcCid = usData.srcCid;
			// srcCid is a string despite its name and is pushed as one.
			LuaDLL.lua_pushstring(L, srcCid);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index srcCid on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isFightAct(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			bool isFightAct = usData.isFightAct;
			// Booleans use lua_pushboolean, so Lua sees true or false rather than 1 or 0.
			LuaDLL.lua_pushboolean(L, isFightAct);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index isFightAct on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hasMount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			bool hasMount = usData.hasMount;
			// hasMount is a read-only boolean; Register pairs it with no setter.
			LuaDLL.lua_pushboolean(L, hasMount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index hasMount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hasWing(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			bool hasWing = usData.hasWing;
			// hasWing is pushed through the same boolean path as hasMount.
			LuaDLL.lua_pushboolean(L, hasWing);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index hasWing on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_deadSound(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			string deadSound = usData.deadSound;
			// deadSound is the last read-only field and is pushed as a string.
			LuaDLL.lua_pushstring(L, deadSound);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index deadSound on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gather_state(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			int gather_state = usData.gather_state;
			// gather_state is pushed as an integer; set_gather_state is its matching setter.
			LuaDLL.lua_pushinteger(L, gather_state);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index gather_state on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_serverId(IntPtr L)
	{
		// Setters use the same null-obj guard as getters, so a nil receiver yields the nil-index
		// message naming the field.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// Slot 2 holds the assigned value. luaL_checknumber raises a Lua error if it is not a
			// number and returns a double, and the cast truncates toward zero: 3.7 becomes 3 and
			// -2.5 becomes -2.
			int serverId = (int)LuaDLL.luaL_checknumber(L, 2);
			// The value is read and checked before this assignment, so a bad slot 2 leaves
			// serverId unchanged.
			usData.serverId = serverId;
			// A setter pushes nothing, so it returns 0 results to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index serverId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_serverPrev(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// String fields take their new value through ToLua.CheckString on slot 2 instead of
			// luaL_checknumber.
			string serverPrev = ToLua.CheckString(L, 2);
			usData.serverPrev = serverPrev;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index serverPrev on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pk_state(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// Same conversion as serverId: assigning 1.0 from Lua stores 1, and assigning 1.9 also
			// stores 1, because of truncation.
			int pk_state = (int)LuaDLL.luaL_checknumber(L, 2);
			usData.pk_state = pk_state;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index pk_state on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillBuffIcon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// A fractional value such as 12.5 stores 12; no rounding is done.
			int skillBuffIcon = (int)LuaDLL.luaL_checknumber(L, 2);
			usData.skillBuffIcon = skillBuffIcon;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index skillBuffIcon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onLine(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// onLine is stored as an int, so a Lua boolean is not accepted here; luaL_checknumber
			// rejects non-number values.
			int onLine = (int)LuaDLL.luaL_checknumber(L, 2);
			usData.onLine = onLine;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index onLine on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_profession(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// profession takes whatever integer the cast produces; this setter checks no allowed
			// range.
			int profession = (int)LuaDLL.luaL_checknumber(L, 2);
			usData.profession = profession;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index profession on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_league_name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// league_name takes its value from slot 2 through CheckString, the same as serverPrev.
			string league_name = ToLua.CheckString(L, 2);
			usData.league_name = league_name;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index league_name on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_league_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// tolua_checkint64 reads slot 2 as a 64-bit integer, the pair of tolua_pushint64 in
			// get_league_id, so the value does not go through a double.
			long league_id = LuaDLL.tolua_checkint64(L, 2);
			usData.league_id = league_id;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index league_id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_vipLv(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// vipLv is truncated like the other int setters: 5.99 stores 5.
			int vipLv = (int)LuaDLL.luaL_checknumber(L, 2);
			usData.vipLv = vipLv;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index vipLv on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gender(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// gender is stored as the truncated number with no validation of which values are
			// allowed.
			int gender = (int)LuaDLL.luaL_checknumber(L, 2);
			usData.gender = gender;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index gender on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_baseName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// baseName is replaced with the checked string from slot 2.
			string baseName = ToLua.CheckString(L, 2);
			usData.baseName = baseName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index baseName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_titleId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// titleId follows the same checknumber-then-truncate path as serverId.
			int titleId = (int)LuaDLL.luaL_checknumber(L, 2);
			usData.titleId = titleId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index titleId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_force(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// Assigning -0.5 to force stores 0, because truncation moves toward zero.
			int force = (int)LuaDLL.luaL_checknumber(L, 2);
			usData.force = force;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index force on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_vipType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// vipType, like vipLv, is an int set from a Lua number.
			int vipType = (int)LuaDLL.luaL_checknumber(L, 2);
			usData.vipType = vipType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index vipType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_angry(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// angry stores the truncated number; repeated assignments simply overwrite it.
			int angry = (int)LuaDLL.luaL_checknumber(L, 2);
			usData.angry = angry;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index angry on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_jumpValue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// jumpValue is written directly; reading it back through get_jumpValue returns the
			// truncated int.
			int jumpValue = (int)LuaDLL.luaL_checknumber(L, 2);
			usData.jumpValue = jumpValue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index jumpValue on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ascription_state(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// ascription_state takes its int value from slot 2 the same way as pk_state and
			// gather_state.
			int ascription_state = (int)LuaDLL.luaL_checknumber(L, 2);
			usData.ascription_state = ascription_state;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index ascription_state on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fashion_weapon_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// fashion_weapon_id is stored independently of weapon_id; setting one does not touch
			// the other in this wrapper.
			int fashion_weapon_id = (int)LuaDLL.luaL_checknumber(L, 2);
			usData.fashion_weapon_id = fashion_weapon_id;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index fashion_weapon_id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fashion_clothes_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// fashion_clothes_id is likewise independent of clothes_id here.
			int fashion_clothes_id = (int)LuaDLL.luaL_checknumber(L, 2);
			usData.fashion_clothes_id = fashion_clothes_id;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index fashion_clothes_id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_weapon_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// weapon_id is set from slot 2; the weaponVo object is a separate read-only field.
			int weapon_id = (int)LuaDLL.luaL_checknumber(L, 2);
			usData.weapon_id = weapon_id;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index weapon_id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_clothes_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// clothes_id is assigned here, while clothVo stays read-only to Lua.
			int clothes_id = (int)LuaDLL.luaL_checknumber(L, 2);
			usData.clothes_id = clothes_id;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index clothes_id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_wingId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// wingId is the only wing-related field that Lua can write through this wrapper.
			int wingId = (int)LuaDLL.luaL_checknumber(L, 2);
			usData.wingId = wingId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index wingId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gather_state(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UsData usData = (UsData)obj;
			// gather_state is the last setter; like all int setters it returns 0 after truncating
			// and storing the number.
			int gather_state = (int)LuaDLL.luaL_checknumber(L, 2);
			usData.gather_state = gather_state;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index gather_state on a nil value");
		}
		return result;
	}
}
