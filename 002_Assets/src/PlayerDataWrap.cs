/*
 * Makes PlayerData usable from Lua through ToLua. Register declares the class with its getInstance
 * function and a selectedId property. Each callback reads its arguments from the Lua stack,
 * returns how many values it pushed, and turns any exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for PlayerData: the target the Lua side chooses (c_hookCurMonsterTarget) becomes
/// selectedId, which FightControl reads.
/// </summary>
public class PlayerDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlayerData), typeof(System.Object));
		L.RegFunction("getInstance", new LuaCSFunction(PlayerDataWrap.getInstance));
		// RegVar pairs the getter and setter, so Lua reads and writes selectedId like a field.
		L.RegVar("selectedId", new LuaCSFunction(PlayerDataWrap.get_selectedId), new LuaCSFunction(PlayerDataWrap.set_selectedId));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getInstance(IntPtr L)
	{
		try
		{
			// Any argument passed to getInstance raises an error.
			ToLua.CheckArgsCount(L, 0);
			ToLua.PushObject(L, PlayerData.getInstance());
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selectedId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Argument 1 is the PlayerData itself; when it is nil, the error names the nil index.
			obj = ToLua.ToObject(L, 1);
			PlayerData playerData = (PlayerData)obj;
			// Pushed as a 64-bit integer, so large ids stay exact.
			LuaDLL.tolua_pushint64(L, playerData.selectedId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index selectedId on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selectedId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerData playerData = (PlayerData)obj;
			// The id comes as the string the hook was given, which keeps all 64 bits.
			playerData.selectedId = LuaDLL.tolua_checkint64(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index selectedId on a nil value" : e.Message);
		}
		return result;
	}
}
