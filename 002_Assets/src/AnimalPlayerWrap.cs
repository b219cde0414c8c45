/*
 * Exposes AnimalPlayer to Lua through ToLua. Register builds a class table whose entries point at
 * the static callbacks below. Each callback reads its arguments off the Lua stack, converts them
 * to C# values, calls the matching AnimalPlayer member and pushes any result back. Every instance
 * callback expects the receiving AnimalPlayer at stack index 1, so Lua scripts use method-call
 * syntax such as player:stopMove(true). Return values follow the Lua C convention of counting
 * pushed results, and each C# exception is caught and turned into a Lua error so none escapes into
 * the native Lua runtime.
 */
using System;
using LuaInterface;

public class AnimalPlayerWrap
{
	/// <summary>
	/// Every RegFunction, RegConstant and RegVar between BeginClass and EndClass attaches to the
	/// AnimalPlayer class table. Adding a member to the Lua side means writing a callback below and
	/// registering it here under the name scripts will call. Register has to run on a LuaState
	/// before scripts there can use AnimalPlayer.
	/// </summary>
	public static void Register(LuaState L)
	{
		// ThingPlayer is passed as the base type, so names not registered in this class are looked
		// up through ThingPlayer's Lua registration. The third argument is null.
		L.BeginClass(typeof(AnimalPlayer), typeof(ThingPlayer), null);
		L.RegFunction("initBody", new LuaCSFunction(AnimalPlayerWrap.initBody));
		L.RegFunction("getRushTargetPoint", new LuaCSFunction(AnimalPlayerWrap.getRushTargetPoint));
		L.RegFunction("loadBodyComplete", new LuaCSFunction(AnimalPlayerWrap.loadBodyComplete));
		L.RegFunction("walking", new LuaCSFunction(AnimalPlayerWrap.walking));
		L.RegFunction("frameScript", new LuaCSFunction(AnimalPlayerWrap.frameScript));
		L.RegFunction("addHangerEffect", new LuaCSFunction(AnimalPlayerWrap.addHangerEffect));
		L.RegFunction("hasHangerEffect", new LuaCSFunction(AnimalPlayerWrap.hasHangerEffect));
		L.RegFunction("stopMove", new LuaCSFunction(AnimalPlayerWrap.stopMove));
		L.RegFunction("dispose", new LuaCSFunction(AnimalPlayerWrap.dispose));
		L.RegFunction("attack", new LuaCSFunction(AnimalPlayerWrap.attack));
		L.RegFunction("jumpFromData", new LuaCSFunction(AnimalPlayerWrap.jumpFromData));
		L.RegFunction("OnAttack", new LuaCSFunction(AnimalPlayerWrap.OnAttack));
		L.RegFunction("Rush", new LuaCSFunction(AnimalPlayerWrap.Rush));
		L.RegFunction("forceUpdate", new LuaCSFunction(AnimalPlayerWrap.forceUpdate));
		L.RegFunction("cancelJumpAndRushActions", new LuaCSFunction(AnimalPlayerWrap.cancelJumpAndRushActions));
		L.RegFunction("stopRush", new LuaCSFunction(AnimalPlayerWrap.stopRush));
		L.RegFunction("blowFly", new LuaCSFunction(AnimalPlayerWrap.blowFly));
		L.RegFunction("jumpTo", new LuaCSFunction(AnimalPlayerWrap.jumpTo));
		L.RegFunction("setJumpOffset", new LuaCSFunction(AnimalPlayerWrap.setJumpOffset));
		L.RegFunction("OnCompleteJumping", new LuaCSFunction(AnimalPlayerWrap.OnCompleteJumping));
		L.RegFunction("setShadowState", new LuaCSFunction(AnimalPlayerWrap.setShadowState));
		L.RegFunction("showHideEffect", new LuaCSFunction(AnimalPlayerWrap.showHideEffect));
		L.RegFunction("fightUpdate", new LuaCSFunction(AnimalPlayerWrap.fightUpdate));
		L.RegFunction("playPlayerBuffList", new LuaCSFunction(AnimalPlayerWrap.playPlayerBuffList));
		L.RegFunction("playOneBuff", new LuaCSFunction(AnimalPlayerWrap.playOneBuff));
		L.RegFunction("removeOneBuff", new LuaCSFunction(AnimalPlayerWrap.removeOneBuff));
		L.RegFunction("checkBlowFly", new LuaCSFunction(AnimalPlayerWrap.checkBlowFly));
		L.RegFunction("startKongju", new LuaCSFunction(AnimalPlayerWrap.startKongju));
		L.RegFunction("stopKongju", new LuaCSFunction(AnimalPlayerWrap.stopKongju));
		L.RegFunction("startBianXing", new LuaCSFunction(AnimalPlayerWrap.startBianXing));
		L.RegFunction("stopBianXing", new LuaCSFunction(AnimalPlayerWrap.stopBianXing));
		L.RegFunction("playFirework", new LuaCSFunction(AnimalPlayerWrap.playFirework));
		L.RegFunction("cancelFirework", new LuaCSFunction(AnimalPlayerWrap.cancelFirework));
		L.RegFunction("doFirework", new LuaCSFunction(AnimalPlayerWrap.doFirework));
		// Lua constructs instances with AnimalPlayer.New(gameObject), which is routed to
		// _CreateAnimalPlayer rather than to a wrapper named New.
		L.RegFunction("New", new LuaCSFunction(AnimalPlayerWrap._CreateAnimalPlayer));
		// __tostring lets Lua's tostring() on an instance use ToLua's generic object-to-string
		// conversion.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RUSH_SPEED exists here only as a Lua-side constant with the value 1000.0. Nothing in
		// this wrapper links it to a C# field, so editing one value does not change the other.
		L.RegConstant("RUSH_SPEED", 1000.0);
		// Each RegVar pairs a getter with a setter: reading player.ac in Lua runs get_ac, and
		// assigning to it runs set_ac.
		L.RegVar("ac", new LuaCSFunction(AnimalPlayerWrap.get_ac), new LuaCSFunction(AnimalPlayerWrap.set_ac));
		L.RegVar("walkingPath", new LuaCSFunction(AnimalPlayerWrap.get_walkingPath), new LuaCSFunction(AnimalPlayerWrap.set_walkingPath));
		// A null setter means Lua gets no write path for anData through this wrapper.
		// canBeSelected below is registered the same way.
		L.RegVar("anData", new LuaCSFunction(AnimalPlayerWrap.get_anData), null);
		L.RegVar("selected", new LuaCSFunction(AnimalPlayerWrap.get_selected), new LuaCSFunction(AnimalPlayerWrap.set_selected));
		L.RegVar("canBeSelected", new LuaCSFunction(AnimalPlayerWrap.get_canBeSelected), null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a native callback, so ahead-of-time compiled builds
	/// can hand it to the Lua runtime as a function pointer. The constructor takes exactly one
	/// stack value, a GameObject, and pushes the new wrapped AnimalPlayer as its single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateAnimalPlayer(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Any count other than one goes to the error branch. For example, both New() and
			// New(go, extra) raise the ctor error.
			if (num == 1)
			{
				// CheckObject raises an error if slot 1 is not a GameObject, so a wrong-typed
				// argument fails here before the AnimalPlayer constructor runs.
				UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				AnimalPlayer obj = new AnimalPlayer(gameObject);
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AnimalPlayer.New");
			}
		}
		catch (Exception e)
		{
			// Failures in argument checks and exceptions thrown by the constructor both end here.
			// They become a Lua error, and the returned count comes from toluaL_exception.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Most callbacks below share this shape. CheckArgsCount demands an exact stack size that
	/// includes self, CheckObject&lt;AnimalPlayer&gt; validates slot 1, the member runs, and the
	/// return value gives the number of pushed results, 0 for void members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int initBody(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			animalPlayer.initBody();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// getRushTargetPoint's Vector3 is pushed as one Lua value, which is why result is 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getRushTargetPoint(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			UnityEngine.Vector3 rushTargetPoint = animalPlayer.getRushTargetPoint();
			ToLua.Push(L, rushTargetPoint);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self, a LoadRequest and a third value of any Lua type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int loadBodyComplete(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			LoadRequest req = (LoadRequest)ToLua.CheckObject<LoadRequest>(L, 2);
			// ToVarObject converts slot 3 without a type check, so a table, number, string or nil
			// reaches loadBodyComplete as a plain object, with nil arriving as null.
			object data = ToLua.ToVarObject(L, 3);
			animalPlayer.loadBodyComplete(req, data);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int walking(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// Slot 2 is checked against List<Vector3> before walking is called, so a wrong-typed
			// path fails before the member runs.
			System.Collections.Generic.List<UnityEngine.Vector3> path = (System.Collections.Generic.List<UnityEngine.Vector3>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
			animalPlayer.walking(path);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int frameScript(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// luaL_checknumber raises an error for a non-number. The double is then narrowed to
			// float before frameScript receives it.
			float fps = (float)LuaDLL.luaL_checknumber(L, 2);
			animalPlayer.frameScript(fps);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addHangerEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// The int cast truncates toward zero, so a Lua value of 2.9 reaches addHangerEffect as
			// position 2, not 3.
			int position = (int)LuaDLL.luaL_checknumber(L, 2);
			// CheckString requires slot 3 to be usable as a string; the id is passed on unchanged.
			string avatarid = ToLua.CheckString(L, 3);
			animalPlayer.addHangerEffect(position, avatarid);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int hasHangerEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			int position = (int)LuaDLL.luaL_checknumber(L, 2);
			// The boolean result is pushed as a Lua boolean, which is the only value this callback
			// returns.
			bool b = animalPlayer.hasHangerEffect(position);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// stopMove has three C# overloads, chosen here by stack size and argument types. Two values
	/// call stopMove(switchStand), three add isWalking, and four add includeAttacking. Each branch
	/// runs CheckTypes over every slot first, so the reads that follow use the unchecked ToObject
	/// and lua_toboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int stopMove(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Example: player:stopMove(true, false) puts three values on the stack, counting self,
			// so it skips this branch and matches the next one.
			if (num == 2 && TypeChecker.CheckTypes<AnimalPlayer, bool>(L, 1))
			{
				AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.ToObject(L, 1);
				bool switchStand = LuaDLL.lua_toboolean(L, 2);
				animalPlayer.stopMove(switchStand);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<AnimalPlayer, bool, bool>(L, 1))
			{
				AnimalPlayer animalPlayer2 = (AnimalPlayer)ToLua.ToObject(L, 1);
				bool switchStand2 = LuaDLL.lua_toboolean(L, 2);
				bool isWalking = LuaDLL.lua_toboolean(L, 3);
				animalPlayer2.stopMove(switchStand2, isWalking);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes<AnimalPlayer, bool, bool, bool>(L, 1))
			{
				AnimalPlayer animalPlayer3 = (AnimalPlayer)ToLua.ToObject(L, 1);
				bool switchStand3 = LuaDLL.lua_toboolean(L, 2);
				bool isWalking2 = LuaDLL.lua_toboolean(L, 3);
				bool includeAttacking = LuaDLL.lua_toboolean(L, 4);
				animalPlayer3.stopMove(switchStand3, isWalking2, includeAttacking);
				result = 0;
			}
			else
			{
				// A count outside 2 to 4, or a non-boolean where a boolean is expected, ends here
				// with a Lua error that names the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AnimalPlayer.stopMove");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int dispose(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// Only self is read, so dispose receives no arguments from Lua.
			animalPlayer.dispose();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int attack(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// CheckObject<AttackVO> raises an error if slot 2 holds any other type, so attack
			// never sees a wrong-typed value.
			AttackVO data = (AttackVO)ToLua.CheckObject<AttackVO>(L, 2);
			animalPlayer.attack(data);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int jumpFromData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// Same pattern as attack, but with a JumpVO in slot 2.
			JumpVO jumpVO = (JumpVO)ToLua.CheckObject<JumpVO>(L, 2);
			animalPlayer.jumpFromData(jumpVO);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnAttack(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// OnAttack takes no arguments beyond self.
			animalPlayer.OnAttack();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Rush(IntPtr L)
	{
		int result;
		try
		{
			// Rush needs exactly five stack values in this order: self, destination, a number and
			// two booleans.
			ToLua.CheckArgsCount(L, 5);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// Slot 2 is read with ToVector3 directly rather than through a check call, converting
			// ToLua's Vector3 value into a UnityEngine.Vector3.
			UnityEngine.Vector3 des = ToLua.ToVector3(L, 2);
			// The int cast truncates, so 250.8 from Lua reaches Rush as 250.
			int lastTimeTemp = (int)LuaDLL.luaL_checknumber(L, 3);
			// luaL_checkboolean requires a real true or false. Here that check stands in for the
			// CheckTypes test that stopMove runs before its lua_toboolean reads.
			bool playFullDuration = LuaDLL.luaL_checkboolean(L, 4);
			bool canbeDisturbed = LuaDLL.luaL_checkboolean(L, 5);
			animalPlayer.Rush(des, lastTimeTemp, playFullDuration, canbeDisturbed);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int forceUpdate(IntPtr L)
	{
		int result;
		try
		{
			// The eight values come in this fixed order: self, x, replaceX, y, z, replaceZ,
			// jumpType, time. Only x and z have replace flags in this signature, and y is passed
			// as a plain int.
			ToLua.CheckArgsCount(L, 8);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// x, y and z are each truncated to int, so 3.7 arrives as 3. Only time keeps a
			// fractional part.
			int x = (int)LuaDLL.luaL_checknumber(L, 2);
			bool replaceX = LuaDLL.luaL_checkboolean(L, 3);
			int y = (int)LuaDLL.luaL_checknumber(L, 4);
			int z = (int)LuaDLL.luaL_checknumber(L, 5);
			bool replaceZ = LuaDLL.luaL_checkboolean(L, 6);
			int jumpType = (int)LuaDLL.luaL_checknumber(L, 7);
			float time = (float)LuaDLL.luaL_checknumber(L, 8);
			animalPlayer.forceUpdate(x, replaceX, y, z, replaceZ, jumpType, time);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int cancelJumpAndRushActions(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// This call takes self only and gives Lua a single entry point for
			// cancelJumpAndRushActions.
			animalPlayer.cancelJumpAndRushActions();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int stopRush(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// posX, posZ and time all stay fractional as floats, unlike forceUpdate, whose
			// coordinates are cut to int.
			float posX = (float)LuaDLL.luaL_checknumber(L, 2);
			float posZ = (float)LuaDLL.luaL_checknumber(L, 3);
			float time = (float)LuaDLL.luaL_checknumber(L, 4);
			animalPlayer.stopRush(posX, posZ, time);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int blowFly(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// Only jumpCount is truncated. A Lua call blowFly(1.5, 2.0, 0.3) arrives as (1.5f, 2,
			// 0.3f).
			float targetHeight = (float)LuaDLL.luaL_checknumber(L, 2);
			int jumpCount = (int)LuaDLL.luaL_checknumber(L, 3);
			float time = (float)LuaDLL.luaL_checknumber(L, 4);
			animalPlayer.blowFly(targetHeight, jumpCount, time);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// jumpTo has two overloads, told apart by count and by the type in slot 2. Nine values with a
	/// Vector3 point select the first, ten values with a Transform target select the second. The
	/// slot orders differ: slot 3 is time in the first form but jumpHeight in the second, so
	/// scripts must follow the form they intend.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int jumpTo(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// CheckTypes tests all nine slots against the listed C# types before anything is read,
			// which is why the reads below use the unchecked lua_tonumber and lua_toboolean.
			if (num == 9 && TypeChecker.CheckTypes<AnimalPlayer, UnityEngine.Vector3, float, float, int, bool, bool, bool, int>(L, 1))
			{
				AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.ToObject(L, 1);
				UnityEngine.Vector3 point = ToLua.ToVector3(L, 2);
				float time = (float)LuaDLL.lua_tonumber(L, 3);
				float jumpHeight = (float)LuaDLL.lua_tonumber(L, 4);
				// lastTime is truncated to int while time and jumpHeight stay float.
				int lastTime = (int)LuaDLL.lua_tonumber(L, 5);
				bool rotate = LuaDLL.lua_toboolean(L, 6);
				bool specialJump = LuaDLL.lua_toboolean(L, 7);
				bool playFullDuration = LuaDLL.lua_toboolean(L, 8);
				int jumpType = (int)LuaDLL.lua_tonumber(L, 9);
				animalPlayer.jumpTo(point, time, jumpHeight, lastTime, rotate, specialJump, playFullDuration, jumpType);
				result = 0;
			}
			else if (num == 10 && TypeChecker.CheckTypes<AnimalPlayer, UnityEngine.Transform, int, float, float, int, bool, bool, bool, int>(L, 1))
			{
				AnimalPlayer animalPlayer2 = (AnimalPlayer)ToLua.ToObject(L, 1);
				UnityEngine.Transform target = (UnityEngine.Transform)ToLua.ToObject(L, 2);
				int jumpHeight2 = (int)LuaDLL.lua_tonumber(L, 3);
				float time2 = (float)LuaDLL.lua_tonumber(L, 4);
				float duration = (float)LuaDLL.lua_tonumber(L, 5);
				int lastTime2 = (int)LuaDLL.lua_tonumber(L, 6);
				bool rotate2 = LuaDLL.lua_toboolean(L, 7);
				bool specialJump2 = LuaDLL.lua_toboolean(L, 8);
				bool playFullDuration2 = LuaDLL.lua_toboolean(L, 9);
				int jumpType2 = (int)LuaDLL.lua_tonumber(L, 10);
				animalPlayer2.jumpTo(target, jumpHeight2, time2, duration, lastTime2, rotate2, specialJump2, playFullDuration2, jumpType2);
				result = 0;
			}
			else
			{
				// Any count other than 9 or 10, or a slot whose type does not match either list,
				// raises an error that names jumpTo.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AnimalPlayer.jumpTo");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setJumpOffset(IntPtr L)
	{
		int result;
		try
		{
			// Reads an integer id, a Vector3 and a Quaternion. Slots 3 and 4 are converted by
			// ToVector3 and ToQuaternion without a separate type check.
			ToLua.CheckArgsCount(L, 4);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			int offsetId = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3 position = ToLua.ToVector3(L, 3);
			UnityEngine.Quaternion rotation = ToLua.ToQuaternion(L, 4);
			animalPlayer.setJumpOffset(offsetId, position, rotation);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnCompleteJumping(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// OnCompleteJumping is called with only self on the stack.
			animalPlayer.OnCompleteJumping();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setShadowState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// The state must be a real Lua boolean. nil or a number raises an error through
			// luaL_checkboolean rather than being read as false.
			bool isState = LuaDLL.luaL_checkboolean(L, 2);
			animalPlayer.setShadowState(isState);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int showHideEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// hideType is truncated to int, and status must be a boolean.
			int hideType = (int)LuaDLL.luaL_checknumber(L, 2);
			bool status = LuaDLL.luaL_checkboolean(L, 3);
			animalPlayer.showHideEffect(hideType, status);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int fightUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// Slot 2 must hold a Proto.ProtoFightInfo object on the Lua side, checked through
			// CheckObject before fightUpdate runs.
			Proto.ProtoFightInfo info = (Proto.ProtoFightInfo)ToLua.CheckObject<Proto.ProtoFightInfo>(L, 2);
			animalPlayer.fightUpdate(info);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int playPlayerBuffList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// The buff list must be a List<BuffVo> object, checked before playPlayerBuffList runs.
			System.Collections.Generic.List<BuffVo> bufflist = (System.Collections.Generic.List<BuffVo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<BuffVo>));
			animalPlayer.playPlayerBuffList(bufflist);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int playOneBuff(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// playOneBuff takes a single BuffVo, unlike playPlayerBuffList, which takes a list of
			// them.
			BuffVo buff = (BuffVo)ToLua.CheckObject<BuffVo>(L, 2);
			animalPlayer.playOneBuff(buff);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int removeOneBuff(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// Removal is keyed by an integer type truncated from the Lua number, not by a BuffVo
			// object as playOneBuff uses.
			int type = (int)LuaDLL.luaL_checknumber(L, 2);
			animalPlayer.removeOneBuff(type);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int checkBlowFly(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// checkBlowFly takes no arguments beyond self.
			animalPlayer.checkBlowFly();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int startKongju(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// startKongju takes a BuffVo while stopKongju takes only self. startBianXing and
			// stopBianXing below have the same start-with-buff, stop-without-it shape.
			BuffVo buff = (BuffVo)ToLua.CheckObject<BuffVo>(L, 2);
			animalPlayer.startKongju(buff);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int stopKongju(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			animalPlayer.stopKongju();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int startBianXing(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// Same argument shape as startKongju: self plus one BuffVo.
			BuffVo buff = (BuffVo)ToLua.CheckObject<BuffVo>(L, 2);
			animalPlayer.startBianXing(buff);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int stopBianXing(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			animalPlayer.stopBianXing();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int playFirework(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// playFirework and cancelFirework take only self, while doFirework below also takes a
			// time value.
			animalPlayer.playFirework();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int cancelFirework(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			animalPlayer.cancelFirework();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int doFirework(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnimalPlayer animalPlayer = (AnimalPlayer)ToLua.CheckObject<AnimalPlayer>(L, 1);
			// time is narrowed from the Lua double to float.
			float time = (float)LuaDLL.luaL_checknumber(L, 2);
			animalPlayer.doFirework(time);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Property getters read self with ToObject rather than CheckObject. A nil receiver leaves obj
	/// null, the cast to AnimalPlayer still succeeds, and the member access then throws, so the
	/// catch reports "attempt to index ac on a nil value". A receiver of another type leaves obj
	/// set, so that exception's own message is reported instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ac(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnimalPlayer animalPlayer = (AnimalPlayer)obj;
			ActionControl ac = animalPlayer.ac;
			ToLua.PushObject(L, ac);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index ac on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_walkingPath(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnimalPlayer animalPlayer = (AnimalPlayer)obj;
			System.Collections.Generic.List<UnityEngine.Vector3> walkingPath = animalPlayer.walkingPath;
			// The list is pushed with PushSealed under its declared List<Vector3> type, while ac
			// and anData are pushed with PushObject.
			ToLua.PushSealed<System.Collections.Generic.List<UnityEngine.Vector3>>(L, walkingPath);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index walkingPath on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_anData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnimalPlayer animalPlayer = (AnimalPlayer)obj;
			// anData can be read here, but Register gives it no setter.
			AnData anData = animalPlayer.anData;
			ToLua.PushObject(L, anData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index anData on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selected(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnimalPlayer animalPlayer = (AnimalPlayer)obj;
			bool selected = animalPlayer.selected;
			// selected is pushed as a Lua boolean and counts as one result.
			LuaDLL.lua_pushboolean(L, selected);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index selected on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_canBeSelected(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnimalPlayer animalPlayer = (AnimalPlayer)obj;
			// canBeSelected is pushed the same way as selected, but Register pairs it with no
			// setter.
			bool canBeSelected = animalPlayer.canBeSelected;
			LuaDLL.lua_pushboolean(L, canBeSelected);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index canBeSelected on a nil value" : e.Message);
		}
		return result;
	}

	/// <summary>
	/// Setters read self from slot 1 and the new value from slot 2, and return 0 because nothing is
	/// pushed. CheckObject&lt;ActionControl&gt; raises an error if slot 2 holds a value of another
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ac(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnimalPlayer animalPlayer = (AnimalPlayer)obj;
			ActionControl ac = (ActionControl)ToLua.CheckObject<ActionControl>(L, 2);
			animalPlayer.ac = ac;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index ac on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_walkingPath(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnimalPlayer animalPlayer = (AnimalPlayer)obj;
			// The new path must be a List<Vector3> object, checked with the same call walking uses
			// for its path argument.
			System.Collections.Generic.List<UnityEngine.Vector3> walkingPath = (System.Collections.Generic.List<UnityEngine.Vector3>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
			animalPlayer.walkingPath = walkingPath;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index walkingPath on a nil value" : e.Message);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selected(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnimalPlayer animalPlayer = (AnimalPlayer)obj;
			// Only a Lua boolean is accepted for selected, since luaL_checkboolean raises an error
			// for nil or other types.
			bool selected = LuaDLL.luaL_checkboolean(L, 2);
			animalPlayer.selected = selected;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index selected on a nil value" : e.Message);
		}
		return result;
	}
}
