/*
 * Exposes MpData to Lua scripts. Register builds a Lua class table holding a no-argument
 * constructor, a string conversion, a set of numeric constants and named properties, and each
 * property read or write is routed to one of the static get_ and set_ callbacks below. Lua calls
 * every callback with the MpData instance at stack index 1; setters also receive the new value at
 * index 2. Getters push one value and return 1, while setters store the value and return 0. Any
 * exception inside a callback becomes a Lua error, and the message names the property when no
 * object was found at index 1.
 */
using System;
using LuaInterface;

public class MpDataWrap
{
	/// <summary>
	/// Every registration call sits between BeginClass and EndClass, which open and close the class
	/// table those calls fill, so new entries must be added inside that pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing AnData as the base type links MpData's Lua table to AnData's, so members
		// inherited from AnData are not listed here.
		L.BeginClass(typeof(MpData), typeof(AnData));
		L.RegFunction("New", _CreateMpData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Constants reach Lua as plain numbers. PUT_ON_NUM and LONGMAI both hold 6, so Lua code
		// comparing a value against them cannot tell the two apart.
		L.RegConstant("PUT_ON_NUM", 6.0);
		L.RegConstant("WING", 1.0);
		L.RegConstant("FAIRY", 2.0);
		L.RegConstant("FAQI", 3.0);
		L.RegConstant("SPOOR", 4.0);
		L.RegConstant("FASHIN_HEAD", 5.0);
		L.RegConstant("LONGMAI", 6.0);
		L.RegConstant("OTHER_EFFECT", 90.0);
		// Properties registered with both a get_ and a set_ callback are read-write from Lua.
		L.RegVar("pet_id", get_pet_id, set_pet_id);
		L.RegVar("escort_id", get_escort_id, set_escort_id);
		L.RegVar("curState", get_curState, set_curState);
		L.RegVar("career", get_career, set_career);
		// The IPlayerEqu-typed properties register no setter, so Lua can read these objects but
		// cannot reassign them through this wrapper.
		L.RegVar("weaponVo", get_weaponVo, null);
		L.RegVar("mount_id", get_mount_id, set_mount_id);
		L.RegVar("mountsData", get_mountsData, null);
		L.RegVar("wingData", get_wingData, null);
		L.RegVar("fairyId", get_fairyId, set_fairyId);
		L.RegVar("fairyData", get_fairyData, null);
		L.RegVar("faqiId", get_faqiId, set_faqiId);
		L.RegVar("faqiData", get_faqiData, null);
		L.RegVar("spoorId", get_spoorId, set_spoorId);
		L.RegVar("spoorData", get_spoorData, null);
		L.RegVar("fashionHeadId", get_fashionHeadId, set_fashionHeadId);
		L.RegVar("fashionHeadData", get_fashionHeadData, null);
		L.RegVar("jinglingId", get_jinglingId, set_jinglingId);
		L.RegVar("longmaiId", get_longmaiId, set_longmaiId);
		L.RegVar("longmaiData", get_longmaiData, null);
		L.EndClass();
	}

	/// <summary>
	/// Backs MpData.New and accepts only a call with no arguments. lua_gettop counts the arguments,
	/// so MpData.New(1) gives a count of 1 and raises the invalid-arguments error instead of
	/// building an object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMpData(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				MpData obj = new MpData();
				// PushObject hands the new instance to Lua, and returning 1 tells Lua that one
				// result was left on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MpData.New");
		}
		catch (Exception e)
		{
			// An exception thrown while constructing is converted into a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads pet_id, a long, and pushes it with tolua_pushint64 so that Lua receives the 64-bit
	/// integer form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pet_id(IntPtr L)
	{
		// o is declared outside the try so that the catch can tell whether index 1 held an object.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// If index 1 is nil, ToObject yields null, the cast still succeeds, and the member
			// read throws; the catch then reports the nil message. A non-null object of another
			// type fails the cast instead, and that exception's own message is reported.
			MpData mpData = (MpData)o;
			long pet_id = mpData.pet_id;
			LuaDLL.tolua_pushint64(L, pet_id);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index pet_id on a nil value");
		}
	}

	/// <summary>
	/// Follows the same 64-bit path as get_pet_id, for escort_id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_escort_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			long escort_id = mpData.escort_id;
			LuaDLL.tolua_pushint64(L, escort_id);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index escort_id on a nil value");
		}
	}

	/// <summary>
	/// ActionState goes through PushObject, the same route used for the other object values in this
	/// file, rather than a numeric push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_curState(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			ActionState obj = mpData.curState;
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index curState on a nil value");
		}
	}

	/// <summary>
	/// int properties such as career are pushed with lua_pushinteger. This getter and the other int
	/// getters below differ only in the member they read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_career(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			int career = mpData.career;
			LuaDLL.lua_pushinteger(L, career);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index career on a nil value");
		}
	}

	/// <summary>
	/// Pushes whatever IPlayerEqu instance weaponVo currently holds. The other IPlayerEqu getters
	/// below follow the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_weaponVo(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			IPlayerEqu weaponVo = mpData.weaponVo;
			ToLua.PushObject(L, weaponVo);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index weaponVo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mount_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			int mount_id = mpData.mount_id;
			LuaDLL.lua_pushinteger(L, mount_id);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index mount_id on a nil value");
		}
	}

	/// <summary>
	/// No set_mountsData exists, which matches the null setter passed in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mountsData(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			IPlayerEqu mountsData = mpData.mountsData;
			ToLua.PushObject(L, mountsData);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index mountsData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_wingData(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			IPlayerEqu wingData = mpData.wingData;
			ToLua.PushObject(L, wingData);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index wingData on a nil value");
		}
	}

	/// <summary>
	/// A failure in any of these getters names the member in the nil message. For example, reading
	/// fairyId from nil yields "attempt to index fairyId on a nil value".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fairyId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			int fairyId = mpData.fairyId;
			LuaDLL.lua_pushinteger(L, fairyId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index fairyId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fairyData(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			IPlayerEqu fairyData = mpData.fairyData;
			ToLua.PushObject(L, fairyData);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index fairyData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_faqiId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			int faqiId = mpData.faqiId;
			LuaDLL.lua_pushinteger(L, faqiId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index faqiId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_faqiData(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			IPlayerEqu faqiData = mpData.faqiData;
			ToLua.PushObject(L, faqiData);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index faqiData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spoorId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			int spoorId = mpData.spoorId;
			LuaDLL.lua_pushinteger(L, spoorId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index spoorId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spoorData(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			IPlayerEqu spoorData = mpData.spoorData;
			ToLua.PushObject(L, spoorData);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index spoorData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fashionHeadId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			int fashionHeadId = mpData.fashionHeadId;
			LuaDLL.lua_pushinteger(L, fashionHeadId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index fashionHeadId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fashionHeadData(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			IPlayerEqu fashionHeadData = mpData.fashionHeadData;
			ToLua.PushObject(L, fashionHeadData);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index fashionHeadData on a nil value");
		}
	}

	/// <summary>
	/// jinglingId has a getter and a setter, but no matching data property is registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_jinglingId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			int jinglingId = mpData.jinglingId;
			LuaDLL.lua_pushinteger(L, jinglingId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index jinglingId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_longmaiId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			int longmaiId = mpData.longmaiId;
			LuaDLL.lua_pushinteger(L, longmaiId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index longmaiId on a nil value");
		}
	}

	/// <summary>
	/// Like the other IPlayerEqu getters, this one returns 1 after pushing exactly one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_longmaiData(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			IPlayerEqu longmaiData = mpData.longmaiData;
			ToLua.PushObject(L, longmaiData);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index longmaiData on a nil value");
		}
	}

	/// <summary>
	/// Setters take the new value from stack index 2 and return 0 because they push nothing back.
	/// pet_id is read with tolua_checkint64 to keep its 64-bit width.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pet_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			long pet_id = LuaDLL.tolua_checkint64(L, 2);
			mpData.pet_id = pet_id;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index pet_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_escort_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			long escort_id = LuaDLL.tolua_checkint64(L, 2);
			mpData.escort_id = escort_id;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index escort_id on a nil value");
		}
	}

	/// <summary>
	/// CheckObject&lt;ActionState&gt; checks the argument's type before the cast, so a value of
	/// another type fails at that check rather than at the assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_curState(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			ActionState curState = (ActionState)ToLua.CheckObject<ActionState>(L, 2);
			mpData.curState = curState;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index curState on a nil value");
		}
	}

	/// <summary>
	/// luaL_checknumber returns a double, and the cast to int truncates toward zero, so assigning
	/// 3.9 stores 3 and -2.5 stores -2. The other int setters below convert values the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_career(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			int career = (int)LuaDLL.luaL_checknumber(L, 2);
			mpData.career = career;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index career on a nil value");
		}
	}

	/// <summary>
	/// Only the id field is written here; this wrapper leaves mountsData unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mount_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			int mount_id = (int)LuaDLL.luaL_checknumber(L, 2);
			mpData.mount_id = mount_id;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index mount_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fairyId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			int fairyId = (int)LuaDLL.luaL_checknumber(L, 2);
			mpData.fairyId = fairyId;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index fairyId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_faqiId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			int faqiId = (int)LuaDLL.luaL_checknumber(L, 2);
			mpData.faqiId = faqiId;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index faqiId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_spoorId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			int spoorId = (int)LuaDLL.luaL_checknumber(L, 2);
			mpData.spoorId = spoorId;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index spoorId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fashionHeadId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			int fashionHeadId = (int)LuaDLL.luaL_checknumber(L, 2);
			mpData.fashionHeadId = fashionHeadId;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index fashionHeadId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_jinglingId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			int jinglingId = (int)LuaDLL.luaL_checknumber(L, 2);
			mpData.jinglingId = jinglingId;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index jinglingId on a nil value");
		}
	}

	/// <summary>
	/// The IPlayerEqu properties have no setters, so this is the last property registered with both
	/// accessors.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_longmaiId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			MpData mpData = (MpData)o;
			int longmaiId = (int)LuaDLL.luaL_checknumber(L, 2);
			mpData.longmaiId = longmaiId;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (o != null) ? e.Message : "attempt to index longmaiId on a nil value");
		}
	}
}
