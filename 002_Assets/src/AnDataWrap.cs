/*
 * Exposes the AnData class to Lua scripts through the ToLua binding layer: Register declares
 * AnData as a Lua class with ThingData as its base and binds each Lua-visible name to one of the
 * static callbacks below. Each callback receives the raw Lua state pointer, reads its arguments
 * from the Lua stack, calls into the AnData instance, pushes any result back and, on success,
 * returns how many values it pushed. Field accessors share one shape: stack slot 1 holds the
 * instance, a getter pushes the field value, and a setter takes the new value from slot 2.
 * Exceptions raised inside a callback are caught and passed to toluaL_exception so they surface as
 * Lua errors. Register must run against a LuaState before Lua code can call AnData.New or touch
 * any of these members.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds no state of its own; all of its members are static, and the callbacks work only on the
/// AnData instance found on the Lua stack for each call.
/// </summary>
public class AnDataWrap
{
	/// <summary>
	/// Run once per LuaState during binding setup; every RegFunction and RegVar call between
	/// BeginClass and EndClass attaches to the AnData class, so new members must be registered
	/// inside that pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		// ThingData is given as the base type, so the Lua class for AnData inherits what is bound
		// for ThingData, and only members declared on AnData are listed here.
		L.BeginClass(typeof(AnData), typeof(ThingData));
		// Method names are bound to the static wrappers; Lua calls them with colon syntax, e.g.
		// data:findBuffVo(id), so the instance arrives as argument 1 and the id as argument 2.
		L.RegFunction("findBuffVo", new LuaCSFunction(AnDataWrap.findBuffVo));
		L.RegFunction("removeBuffData", new LuaCSFunction(AnDataWrap.removeBuffData));
		L.RegFunction("getBuffHunLuan", new LuaCSFunction(AnDataWrap.getBuffHunLuan));
		L.RegFunction("getBuffKongJu", new LuaCSFunction(AnDataWrap.getBuffKongJu));
		L.RegFunction("getBuffBianXing", new LuaCSFunction(AnDataWrap.getBuffBianXing));
		L.RegFunction("getBuffCanDo", new LuaCSFunction(AnDataWrap.getBuffCanDo));
		// New maps to _CreateAnData, so Lua builds instances with AnData.New() and no arguments.
		L.RegFunction("New", new LuaCSFunction(AnDataWrap._CreateAnData));
		// tostring() on an instance from Lua goes through ToLua's shared op_ToString handler
		// rather than a handler written for this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter under one field name: reading data.attacking in Lua
		// calls the first callback, assigning to it calls the second.
		L.RegVar("attacking", new LuaCSFunction(AnDataWrap.get_attacking), new LuaCSFunction(AnDataWrap.set_attacking));
		L.RegVar("buffDataList", new LuaCSFunction(AnDataWrap.get_buffDataList), new LuaCSFunction(AnDataWrap.set_buffDataList));
		L.RegVar("isSetDead", new LuaCSFunction(AnDataWrap.get_isSetDead), new LuaCSFunction(AnDataWrap.set_isSetDead));
		L.RegVar("bianXingState", new LuaCSFunction(AnDataWrap.get_bianXingState), new LuaCSFunction(AnDataWrap.set_bianXingState));
		L.RegVar("kongjuState", new LuaCSFunction(AnDataWrap.get_kongjuState), new LuaCSFunction(AnDataWrap.set_kongjuState));
		L.RegVar("hp", new LuaCSFunction(AnDataWrap.get_hp), new LuaCSFunction(AnDataWrap.set_hp));
		L.RegVar("maxHp", new LuaCSFunction(AnDataWrap.get_maxHp), new LuaCSFunction(AnDataWrap.set_maxHp));
		L.RegVar("mp", new LuaCSFunction(AnDataWrap.get_mp), new LuaCSFunction(AnDataWrap.set_mp));
		L.RegVar("maxMp", new LuaCSFunction(AnDataWrap.get_maxMp), new LuaCSFunction(AnDataWrap.set_maxMp));
		L.RegVar("attack", new LuaCSFunction(AnDataWrap.get_attack), new LuaCSFunction(AnDataWrap.set_attack));
		L.RegVar("defence", new LuaCSFunction(AnDataWrap.get_defence), new LuaCSFunction(AnDataWrap.set_defence));
		L.RegVar("hit", new LuaCSFunction(AnDataWrap.get_hit), new LuaCSFunction(AnDataWrap.set_hit));
		L.RegVar("dodge", new LuaCSFunction(AnDataWrap.get_dodge), new LuaCSFunction(AnDataWrap.set_dodge));
		L.RegVar("crit", new LuaCSFunction(AnDataWrap.get_crit), new LuaCSFunction(AnDataWrap.set_crit));
		L.RegVar("toughness", new LuaCSFunction(AnDataWrap.get_toughness), new LuaCSFunction(AnDataWrap.set_toughness));
		L.RegVar("critAdd", new LuaCSFunction(AnDataWrap.get_critAdd), new LuaCSFunction(AnDataWrap.set_critAdd));
		L.RegVar("damageBonus", new LuaCSFunction(AnDataWrap.get_damageBonus), new LuaCSFunction(AnDataWrap.set_damageBonus));
		L.RegVar("damageReduction", new LuaCSFunction(AnDataWrap.get_damageReduction), new LuaCSFunction(AnDataWrap.set_damageReduction));
		L.RegVar("pkValue", new LuaCSFunction(AnDataWrap.get_pkValue), new LuaCSFunction(AnDataWrap.set_pkValue));
		L.RegVar("charm", new LuaCSFunction(AnDataWrap.get_charm), new LuaCSFunction(AnDataWrap.set_charm));
		L.RegVar("fighting", new LuaCSFunction(AnDataWrap.get_fighting), new LuaCSFunction(AnDataWrap.set_fighting));
		L.RegVar("IsUI", new LuaCSFunction(AnDataWrap.get_IsUI), new LuaCSFunction(AnDataWrap.set_IsUI));
		L.RegVar("killValue", new LuaCSFunction(AnDataWrap.get_killValue), new LuaCSFunction(AnDataWrap.set_killValue));
		L.RegVar("lvl", new LuaCSFunction(AnDataWrap.get_lvl), new LuaCSFunction(AnDataWrap.set_lvl));
		// This entry and the nine after it, down to canBeAttacked, pass null as the setter, so Lua
		// gets a getter but no write path for them through this wrapper.
		L.RegVar("sky_hit", new LuaCSFunction(AnDataWrap.get_sky_hit), null);
		L.RegVar("life_num", new LuaCSFunction(AnDataWrap.get_life_num), null);
		L.RegVar("repelled", new LuaCSFunction(AnDataWrap.get_repelled), null);
		L.RegVar("hurt", new LuaCSFunction(AnDataWrap.get_hurt), null);
		L.RegVar("faceTarget", new LuaCSFunction(AnDataWrap.get_faceTarget), null);
		L.RegVar("isFightAct", new LuaCSFunction(AnDataWrap.get_isFightAct), null);
		L.RegVar("nameColor", new LuaCSFunction(AnDataWrap.get_nameColor), null);
		L.RegVar("isDead", new LuaCSFunction(AnDataWrap.get_isDead), null);
		L.RegVar("actSpeed", new LuaCSFunction(AnDataWrap.get_actSpeed), null);
		L.RegVar("canBeAttacked", new LuaCSFunction(AnDataWrap.get_canBeAttacked), null);
		// reliveSec, otherName and otherLvl are again registered with setters even though they
		// follow the read-only group.
		L.RegVar("reliveSec", new LuaCSFunction(AnDataWrap.get_reliveSec), new LuaCSFunction(AnDataWrap.set_reliveSec));
		L.RegVar("otherName", new LuaCSFunction(AnDataWrap.get_otherName), new LuaCSFunction(AnDataWrap.set_otherName));
		L.RegVar("otherLvl", new LuaCSFunction(AnDataWrap.get_otherLvl), new LuaCSFunction(AnDataWrap.set_otherLvl));
		// Closes the class opened by BeginClass; anything meant to belong to AnData has to be
		// registered before this call.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code may call as a
	/// LuaCSFunction, which ahead-of-time compiled builds require for every method handed to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateAnData(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop returns the number of values on the stack, which here is the argument
			// count: AnData.New() gives 0 and builds an object, while AnData.New(5) gives 1 and
			// reaches the throw branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				AnData obj = new AnData();
				ToLua.PushObject(L, obj);
				// One value, the new instance, was pushed, so the callback reports 1 to Lua.
				result = 1;
			}
			else
			{
				// No other constructor shape is exposed; luaL_throw raises a Lua error with this
				// message and its return value is passed through as the callback result.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AnData.New");
			}
		}
		catch (Exception e)
		{
			// Any exception from the AnData constructor or the push is turned into a Lua error
			// here instead of unwinding through native code.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int findBuffVo(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two arguments are accepted, the instance and the buff id; a plain dot call
			// without self, or an extra argument, fails here before the object is read.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject verifies that slot 1 holds an AnData and raises a Lua error otherwise,
			// unlike the field accessors further down, which take slot 1 through an unchecked
			// ToObject.
			AnData anData = (AnData)ToLua.CheckObject<AnData>(L, 1);
			// luaL_checknumber returns a double and the cast truncates toward zero, so an id
			// passed as 12.9 is looked up as 12 and -4.5 as -4.
			int buffsid = (int)LuaDLL.luaL_checknumber(L, 2);
			BuffVo o = anData.findBuffVo(buffsid);
			// Whatever findBuffVo returns is pushed as one object value for Lua.
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int removeBuffData(IntPtr L)
	{
		int result;
		try
		{
			// Same two-argument contract as findBuffVo: the instance, then the buff id to remove.
			ToLua.CheckArgsCount(L, 2);
			AnData anData = (AnData)ToLua.CheckObject<AnData>(L, 1);
			int buffsid = (int)LuaDLL.luaL_checknumber(L, 2);
			anData.removeBuffData(buffsid);
			// removeBuffData returns nothing, so no values are pushed and the callback reports 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getBuffHunLuan(IntPtr L)
	{
		int result;
		try
		{
			// Only self is expected, so the argument count is 1; calling it with an extra argument
			// raises an error.
			ToLua.CheckArgsCount(L, 1);
			AnData anData = (AnData)ToLua.CheckObject<AnData>(L, 1);
			BuffVo o = anData.getBuffHunLuan();
			// The BuffVo from getBuffHunLuan is pushed as a general object, giving Lua exactly one
			// return value.
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getBuffKongJu(IntPtr L)
	{
		int result;
		try
		{
			// Same shape as getBuffHunLuan: one checked self argument in, one BuffVo pushed out,
			// here taken from getBuffKongJu.
			ToLua.CheckArgsCount(L, 1);
			AnData anData = (AnData)ToLua.CheckObject<AnData>(L, 1);
			BuffVo o = anData.getBuffKongJu();
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getBuffBianXing(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnData anData = (AnData)ToLua.CheckObject<AnData>(L, 1);
			// Same one-in, one-out shape again, with the BuffVo taken from getBuffBianXing.
			BuffVo o = anData.getBuffBianXing();
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getBuffCanDo(IntPtr L)
	{
		int result;
		try
		{
			// Takes self plus a numeric type; the count check runs first, so a missing type fails
			// with an argument-count error rather than a type error.
			ToLua.CheckArgsCount(L, 2);
			AnData anData = (AnData)ToLua.CheckObject<AnData>(L, 1);
			// type goes through the same truncating cast as the buff ids, so 2.0 and 2.9 both
			// arrive as 2.
			int type = (int)LuaDLL.luaL_checknumber(L, 2);
			bool b = anData.getBuffCanDo(type);
			// The C# bool becomes a real Lua boolean, so Lua code can test the result directly in
			// an if.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attacking(IntPtr L)
	{
		// obj is declared outside the try so the catch can see whether slot 1 produced an object
		// and pick the error text accordingly.
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check; a value of another type in slot 1 fails at the cast on
			// the next line and reaches the catch with the cast exception's message.
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// If slot 1 was nil and obj stayed null, the cast still succeeds and this member
			// access throws, which the catch reports as indexing a nil value.
			AttackVO o = anData.attacking;
			// The AttackVO is pushed as a general object value.
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			// A null obj yields the fixed "attempt to index attacking on a nil value" text; any
			// other failure keeps the exception's own message.
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index attacking on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buffDataList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Same unchecked read of slot 1 as the other getters; the catch below distinguishes a
			// nil receiver from other failures.
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			List<BuffVo> o = anData.buffDataList;
			// The list is pushed with PushSealed and its exact generic type rather than with
			// PushObject, as the other object-valued fields are.
			ToLua.PushSealed<List<BuffVo>>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index buffDataList on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isSetDead(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// isSetDead has both a getter and a setter, whereas isDead is registered read-only.
			bool b = anData.isSetDead;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index isSetDead on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bianXingState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			int i = anData.bianXingState;
			// int fields leave through lua_pushinteger, so Lua receives integer values rather than
			// floats.
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index bianXingState on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_kongjuState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// kongjuState follows the same int path as bianXingState.
			int i = anData.kongjuState;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index kongjuState on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			long l = anData.hp;
			// hp is a long and is pushed with tolua_pushint64 rather than lua_pushnumber; a double
			// only holds integers exactly up to 2^53, so 9007199254740993 would come out as
			// 9007199254740992 on the double path.
			LuaDLL.tolua_pushint64(L, l);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index hp on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxHp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// maxHp uses the same int64 path as hp, so both reach Lua at full 64-bit precision and
			// can be compared there without rounding.
			long l = anData.maxHp;
			LuaDLL.tolua_pushint64(L, l);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index maxHp on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// mp is also a long and goes through tolua_pushint64.
			long l = anData.mp;
			LuaDLL.tolua_pushint64(L, l);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index mp on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxMp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// maxMp matches mp, keeping the mp pair on the int64 path together.
			long l = anData.maxMp;
			LuaDLL.tolua_pushint64(L, l);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index maxMp on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// attack and the combat stats after it are int fields pushed as Lua integers, unlike
			// the four long fields above.
			int i = anData.attack;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index attack on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defence(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// defence follows the same int getter pattern.
			int i = anData.defence;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index defence on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			int i = anData.hit;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index hit on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dodge(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// dodge follows the same int getter pattern.
			int i = anData.dodge;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index dodge on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_crit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			int i = anData.crit;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index crit on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_toughness(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// toughness follows the same int getter pattern.
			int i = anData.toughness;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index toughness on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_critAdd(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			int i = anData.critAdd;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index critAdd on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_damageBonus(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// damageBonus follows the same int getter pattern; damageReduction below mirrors it.
			int i = anData.damageBonus;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index damageBonus on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_damageReduction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			int i = anData.damageReduction;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index damageReduction on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pkValue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			int i = anData.pkValue;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index pkValue on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_charm(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			int i = anData.charm;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index charm on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fighting(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// fighting is stored as an int, not a bool, so Lua receives a number here.
			int i = anData.fighting;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index fighting on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsUI(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// IsUI is a bool and goes out through lua_pushboolean.
			bool isUI = anData.IsUI;
			LuaDLL.lua_pushboolean(L, isUI);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index IsUI on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_killValue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			int i = anData.killValue;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index killValue on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lvl(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// lvl is pushed as an integer; its setter truncates incoming Lua numbers.
			int i = anData.lvl;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index lvl on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sky_hit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// sky_hit has no setter in Register, so Lua can read it but not assign it through this
			// wrapper.
			int i = anData.sky_hit;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index sky_hit on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_life_num(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// life_num is read-only from Lua, like sky_hit.
			int life_num = anData.life_num;
			LuaDLL.lua_pushinteger(L, life_num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index life_num on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_repelled(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// repelled, hurt, faceTarget and isFightAct are bools registered without setters, so
			// these getters are their only Lua access.
			bool repelled = anData.repelled;
			LuaDLL.lua_pushboolean(L, repelled);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index repelled on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hurt(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			bool hurt = anData.hurt;
			LuaDLL.lua_pushboolean(L, hurt);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index hurt on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_faceTarget(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			bool faceTarget = anData.faceTarget;
			LuaDLL.lua_pushboolean(L, faceTarget);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index faceTarget on a nil value" : e.Message);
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
			AnData anData = (AnData)obj;
			bool isFightAct = anData.isFightAct;
			LuaDLL.lua_pushboolean(L, isFightAct);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index isFightAct on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nameColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// nameColor is a string pushed with lua_pushstring and has no setter.
			string nameColor = anData.nameColor;
			LuaDLL.lua_pushstring(L, nameColor);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index nameColor on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isDead(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// isDead is read-only, while the separate isSetDead field can be written from Lua.
			bool isDead = anData.isDead;
			LuaDLL.lua_pushboolean(L, isDead);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index isDead on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_actSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// actSpeed is the only double field in this wrapper and is pushed with lua_pushnumber.
			double actSpeed = anData.actSpeed;
			LuaDLL.lua_pushnumber(L, actSpeed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index actSpeed on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_canBeAttacked(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// canBeAttacked closes the read-only group registered with a null setter.
			bool b = anData.canBeAttacked;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index canBeAttacked on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_reliveSec(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// reliveSec is readable and, unlike its neighbours in Register, writable.
			int reliveSec = anData.reliveSec;
			LuaDLL.lua_pushinteger(L, reliveSec);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index reliveSec on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_otherName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// otherName goes out as a Lua string.
			string otherName = anData.otherName;
			LuaDLL.lua_pushstring(L, otherName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index otherName on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_otherLvl(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// otherLvl is pushed as an integer; its setter truncates like lvl.
			int otherLvl = anData.otherLvl;
			LuaDLL.lua_pushinteger(L, otherLvl);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index otherLvl on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attacking(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Setters read slot 1 unchecked, exactly like the getters, so a nil or wrong-typed
			// receiver fails inside the try and is reported by the catch.
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// Unlike slot 1, the new value in slot 2 is type-checked, so assigning something that
			// is not an AttackVO raises an error before the field is written.
			AttackVO attacking = (AttackVO)ToLua.CheckObject<AttackVO>(L, 2);
			anData.attacking = attacking;
			// Setters push nothing, so each one returns 0 on success.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index attacking on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buffDataList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// The generic list is checked with the overload that takes a Type, and the field is
			// assigned the list itself rather than having its items copied in.
			List<BuffVo> buffDataList = (List<BuffVo>)ToLua.CheckObject(L, 2, typeof(List<BuffVo>));
			anData.buffDataList = buffDataList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index buffDataList on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isSetDead(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// luaL_checkboolean reads slot 2 as a checked boolean before isSetDead is written.
			bool isSetDead = LuaDLL.luaL_checkboolean(L, 2);
			anData.isSetDead = isSetDead;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index isSetDead on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bianXingState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// The incoming Lua number is truncated to int, so 1.5 stores 1 and -1.5 stores -1.
			int bianXingState = (int)LuaDLL.luaL_checknumber(L, 2);
			anData.bianXingState = bianXingState;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index bianXingState on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_kongjuState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			int kongjuState = (int)LuaDLL.luaL_checknumber(L, 2);
			anData.kongjuState = kongjuState;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index kongjuState on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// tolua_checkint64 reads slot 2 as a 64-bit integer, mirroring get_hp, so large hp
			// values set from Lua are not rounded through a double on this path.
			long hp = LuaDLL.tolua_checkint64(L, 2);
			anData.hp = hp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index hp on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxHp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// This wrapper does not relate hp and maxHp; each is written on its own exactly as Lua
			// passes it.
			long maxHp = LuaDLL.tolua_checkint64(L, 2);
			anData.maxHp = maxHp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index maxHp on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// mp is read from Lua with the same int64 check as hp.
			long mp = LuaDLL.tolua_checkint64(L, 2);
			anData.mp = mp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index mp on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxMp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// maxMp uses tolua_checkint64 like mp.
			long maxMp = LuaDLL.tolua_checkint64(L, 2);
			anData.maxMp = maxMp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index maxMp on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// Each int setter from here on truncates the Lua number toward zero, e.g. attack =
			// 99.9 stores 99 and -3.8 stores -3.
			int attack = (int)LuaDLL.luaL_checknumber(L, 2);
			anData.attack = attack;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index attack on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defence(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// defence uses the same truncating conversion as attack.
			int defence = (int)LuaDLL.luaL_checknumber(L, 2);
			anData.defence = defence;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index defence on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			int hit = (int)LuaDLL.luaL_checknumber(L, 2);
			anData.hit = hit;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index hit on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dodge(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// dodge uses the same truncating conversion.
			int dodge = (int)LuaDLL.luaL_checknumber(L, 2);
			anData.dodge = dodge;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index dodge on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_crit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			int crit = (int)LuaDLL.luaL_checknumber(L, 2);
			anData.crit = crit;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index crit on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_toughness(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// toughness uses the same truncating conversion.
			int toughness = (int)LuaDLL.luaL_checknumber(L, 2);
			anData.toughness = toughness;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index toughness on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_critAdd(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			int critAdd = (int)LuaDLL.luaL_checknumber(L, 2);
			anData.critAdd = critAdd;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index critAdd on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_damageBonus(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// damageBonus and damageReduction below are written independently by their own
			// setters.
			int damageBonus = (int)LuaDLL.luaL_checknumber(L, 2);
			anData.damageBonus = damageBonus;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index damageBonus on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_damageReduction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			int damageReduction = (int)LuaDLL.luaL_checknumber(L, 2);
			anData.damageReduction = damageReduction;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index damageReduction on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pkValue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			int pkValue = (int)LuaDLL.luaL_checknumber(L, 2);
			anData.pkValue = pkValue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index pkValue on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_charm(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			int charm = (int)LuaDLL.luaL_checknumber(L, 2);
			anData.charm = charm;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index charm on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fighting(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// fighting is written as an int, so passing true from Lua fails the number check
			// instead of storing 1.
			int fighting = (int)LuaDLL.luaL_checknumber(L, 2);
			anData.fighting = fighting;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index fighting on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsUI(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// IsUI takes a checked boolean from slot 2, like isSetDead.
			bool isUI = LuaDLL.luaL_checkboolean(L, 2);
			anData.IsUI = isUI;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index IsUI on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_killValue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// killValue uses the same truncating int conversion.
			int killValue = (int)LuaDLL.luaL_checknumber(L, 2);
			anData.killValue = killValue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index killValue on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lvl(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// lvl = 10.7 from Lua stores 10.
			int lvl = (int)LuaDLL.luaL_checknumber(L, 2);
			anData.lvl = lvl;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index lvl on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_reliveSec(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// reliveSec is written through the truncating int conversion, so fractional values
			// from Lua lose their fraction.
			int reliveSec = (int)LuaDLL.luaL_checknumber(L, 2);
			anData.reliveSec = reliveSec;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index reliveSec on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_otherName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// CheckString reads slot 2 as the string assigned to otherName.
			string otherName = ToLua.CheckString(L, 2);
			anData.otherName = otherName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index otherName on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_otherLvl(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnData anData = (AnData)obj;
			// otherLvl gets the same truncating int conversion as lvl.
			int otherLvl = (int)LuaDLL.luaL_checknumber(L, 2);
			anData.otherLvl = otherLvl;
			result = 0;
		}
		catch (Exception e)
		{
			// As in every accessor, a null obj produces the fixed nil-index message naming
			// otherLvl; other failures keep the exception's own message.
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index otherLvl on a nil value" : e.Message);
		}
		return result;
	}
}
