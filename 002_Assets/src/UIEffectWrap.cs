/*
 * Binds the UIEffect class to Lua through tolua. Register declares UIEffect with UIComponent as
 * its base, maps each Lua method name to a static wrapper, and adds two numeric constants and
 * three properties, each with a getter and a setter. Each wrapper reads its arguments from the Lua
 * stack, with the UIEffect instance at index 1, and calls the matching C# member. It returns how
 * many values it pushed: 1 for New and the getters, 0 for the rest. Every C# exception is caught
 * inside the wrapper and reported to the script as a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UIEffectWrap
{
	public static void Register(LuaState L)
	{
		// Giving UIComponent as the base type lets Lua reach members registered for the base class
		// on UIEffect objects too.
		L.BeginClass(typeof(UIEffect), typeof(UIComponent));
		L.RegFunction("setRotEnable", new LuaCSFunction(UIEffectWrap.setRotEnable));
		L.RegFunction("addLuaLoadedCallBack", new LuaCSFunction(UIEffectWrap.addLuaLoadedCallBack));
		L.RegFunction("setGray", new LuaCSFunction(UIEffectWrap.setGray));
		L.RegFunction("setGrayShader", new LuaCSFunction(UIEffectWrap.setGrayShader));
		L.RegFunction("setParticleState", new LuaCSFunction(UIEffectWrap.setParticleState));
		L.RegFunction("setAutoDisposeTime", new LuaCSFunction(UIEffectWrap.setAutoDisposeTime));
		L.RegFunction("setUrl", new LuaCSFunction(UIEffectWrap.setUrl));
		L.RegFunction("setFullUrl", new LuaCSFunction(UIEffectWrap.setFullUrl));
		L.RegFunction("setAction", new LuaCSFunction(UIEffectWrap.setAction));
		L.RegFunction("setLoop", new LuaCSFunction(UIEffectWrap.setLoop));
		L.RegFunction("SetRenderQueue", new LuaCSFunction(UIEffectWrap.SetRenderQueue));
		L.RegFunction("setRot", new LuaCSFunction(UIEffectWrap.setRot));
		L.RegFunction("New", new LuaCSFunction(UIEffectWrap._CreateUIEffect));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The constants are stored as Lua numbers, so scripts read JustOne as 1 and NormalSort as
		// 2.
		L.RegConstant("JustOne", 1.0);
		L.RegConstant("NormalSort", 2.0);
		// A Lua read of effect.circulate calls the first function and an assignment calls the
		// second. showLayer travels as an integer, the other two properties as booleans.
		L.RegVar("circulate", new LuaCSFunction(UIEffectWrap.get_circulate), new LuaCSFunction(UIEffectWrap.set_circulate));
		L.RegVar("hasSetRot", new LuaCSFunction(UIEffectWrap.get_hasSetRot), new LuaCSFunction(UIEffectWrap.set_hasSetRot));
		L.RegVar("showLayer", new LuaCSFunction(UIEffectWrap.get_showLayer), new LuaCSFunction(UIEffectWrap.set_showLayer));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUIEffect(IntPtr L)
	{
		int result;
		try
		{
			// The constructor takes exactly one argument, a GameObject. A call such as
			// UIEffect.New() or UIEffect.New(go, 1) goes to the throw branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				GameObject blackBgRoot = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				UIEffect o = new UIEffect(blackBgRoot);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UIEffect.New");
			}
		}
		catch (Exception e)
		{
			// An exception from the constructor or from the argument check reaches the calling
			// script as a Lua error rather than escaping this callback.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setRotEnable(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the instance, so six script-visible arguments plus self make 7. A
			// call with a missing trailing argument is rejected before any value is read.
			ToLua.CheckArgsCount(L, 7);
			UIEffect uIEffect = (UIEffect)ToLua.CheckObject<UIEffect>(L, 1);
			bool enable = LuaDLL.luaL_checkboolean(L, 2);
			float rx = (float)LuaDLL.luaL_checknumber(L, 3);
			float rz = (float)LuaDLL.luaL_checknumber(L, 4);
			// The three integer arguments are truncated, not rounded, so a script passing 2.9 for
			// startX sends 2.
			int startX = (int)LuaDLL.luaL_checknumber(L, 5);
			int startZ = (int)LuaDLL.luaL_checknumber(L, 6);
			int addTime = (int)LuaDLL.luaL_checknumber(L, 7);
			uIEffect.setRotEnable(enable, rx, rz, startX, startZ, addTime);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addLuaLoadedCallBack(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UIEffect uIEffect = (UIEffect)ToLua.CheckObject<UIEffect>(L, 1);
			// Argument 2 must be a Lua table and argument 3 a Lua function. Both are passed on as
			// references to the Lua-side objects.
			LuaTable target = ToLua.CheckLuaTable(L, 2);
			LuaFunction luaFunc = ToLua.CheckLuaFunction(L, 3);
			uIEffect.addLuaLoadedCallBack(target, luaFunc);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setGray(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIEffect uIEffect = (UIEffect)ToLua.CheckObject<UIEffect>(L, 1);
			bool gary = LuaDLL.luaL_checkboolean(L, 2);
			uIEffect.setGray(gary);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setGrayShader(IntPtr L)
	{
		int result;
		try
		{
			// The overload is chosen by stack count and types. effect:setGrayShader("name") leaves
			// 2 slots and selects the one-parameter form. effect:setGrayShader("name", true)
			// leaves 3 and selects the form with a gray flag. Any other shape throws.
			int num = LuaDLL.lua_gettop(L);
			UIEffect uIEffect;
			string shaderName;
			if (num == 2 && TypeChecker.CheckTypes<UIEffect, string>(L, 1))
			{
				uIEffect = (UIEffect)ToLua.ToObject(L, 1);
				shaderName = ToLua.ToString(L, 2);
				uIEffect.setGrayShader(shaderName);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<UIEffect, string, bool>(L, 1))
			{
				uIEffect = (UIEffect)ToLua.ToObject(L, 1);
				shaderName = ToLua.ToString(L, 2);
				// The types were already checked above, so the plain to-functions are used here
				// instead of the raising check-functions.
				bool gray = LuaDLL.lua_toboolean(L, 3);
				uIEffect.setGrayShader(shaderName, gray);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UIEffect.setGrayShader");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setParticleState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIEffect uIEffect = (UIEffect)ToLua.CheckObject<UIEffect>(L, 1);
			bool enable = LuaDLL.luaL_checkboolean(L, 2);
			uIEffect.setParticleState(enable);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setAutoDisposeTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIEffect uIEffect = (UIEffect)ToLua.CheckObject<UIEffect>(L, 1);
			// The Lua number is narrowed from double to float before it reaches
			// setAutoDisposeTime.
			float time = (float)LuaDLL.luaL_checknumber(L, 2);
			uIEffect.setAutoDisposeTime(time);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setUrl(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UIEffect uIEffect = (UIEffect)ToLua.CheckObject<UIEffect>(L, 1);
			string atlas = ToLua.CheckString(L, 2);
			string url = ToLua.CheckString(L, 3);
			uIEffect.setUrl(atlas, url);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setFullUrl(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UIEffect uIEffect = (UIEffect)ToLua.CheckObject<UIEffect>(L, 1);
			string atlas = ToLua.CheckString(L, 2);
			string fullUrl = ToLua.CheckString(L, 3);
			uIEffect.setFullUrl(atlas, fullUrl);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setAction(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIEffect uIEffect = (UIEffect)ToLua.CheckObject<UIEffect>(L, 1);
			// The action id is truncated to an int, so 3.5 is sent as 3.
			int action = (int)LuaDLL.luaL_checknumber(L, 2);
			uIEffect.setAction(action);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setLoop(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIEffect uIEffect = (UIEffect)ToLua.CheckObject<UIEffect>(L, 1);
			bool loop = LuaDLL.luaL_checkboolean(L, 2);
			uIEffect.setLoop(loop);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRenderQueue(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			UIEffect uIEffect;
			SimpleComponent simple;
			int q;
			int id;
			// Two overloads share this name. Four stack slots, counting the UIEffect at index 1,
			// select SetRenderQueue(simple, q, id); five select the form with a trailing bool.
			if (num == 4 && TypeChecker.CheckTypes<UIEffect, SimpleComponent, int, int>(L, 1))
			{
				uIEffect = (UIEffect)ToLua.ToObject(L, 1);
				simple = (SimpleComponent)ToLua.ToObject(L, 2);
				q = (int)LuaDLL.lua_tonumber(L, 3);
				id = (int)LuaDLL.lua_tonumber(L, 4);
				uIEffect.SetRenderQueue(simple, q, id);
				result = 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes<UIEffect, SimpleComponent, int, int, bool>(L, 1))
			{
				uIEffect = (UIEffect)ToLua.ToObject(L, 1);
				simple = (SimpleComponent)ToLua.ToObject(L, 2);
				q = (int)LuaDLL.lua_tonumber(L, 3);
				id = (int)LuaDLL.lua_tonumber(L, 4);
				// lua_toboolean treats only nil and false as false, but the type check above has
				// already required a boolean in this slot.
				bool setOffest = LuaDLL.lua_toboolean(L, 5);
				uIEffect.SetRenderQueue(simple, q, id, setOffest);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UIEffect.SetRenderQueue");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setRot(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			UIEffect uIEffect;
			// The branch depends on the slot count. effect:setRot(10, 20, 30) leaves 4 slots and
			// calls the integer overload. effect:setRot(10, 20, 30, 0.5) leaves 5 and calls the
			// float overload, with 0.5 passed as changeTime.
			if (num == 4 && TypeChecker.CheckTypes<UIEffect, int, int, int>(L, 1))
			{
				uIEffect = (UIEffect)ToLua.ToObject(L, 1);
				int rx = (int)LuaDLL.lua_tonumber(L, 2);
				int ry = (int)LuaDLL.lua_tonumber(L, 3);
				int rz = (int)LuaDLL.lua_tonumber(L, 4);
				uIEffect.setRot(rx, ry, rz);
				result = 0;
			}
			else if (num == 5 && TypeChecker.CheckTypes<UIEffect, float, float, float, float>(L, 1))
			{
				uIEffect = (UIEffect)ToLua.ToObject(L, 1);
				float rxf = (float)LuaDLL.lua_tonumber(L, 2);
				float ryf = (float)LuaDLL.lua_tonumber(L, 3);
				float rzf = (float)LuaDLL.lua_tonumber(L, 4);
				float changeTime = (float)LuaDLL.lua_tonumber(L, 5);
				uIEffect.setRot(rxf, ryf, rzf, changeTime);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UIEffect.setRot");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_circulate(IntPtr L)
	{
		// obj is declared outside the try so the catch can tell a nil receiver from other
		// failures. The property accessors use ToObject and a cast rather than CheckObject. A
		// wrong type therefore surfaces as a caught InvalidCastException, and nil surfaces as a
		// caught NullReferenceException on the member access.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIEffect uIEffect = (UIEffect)obj;
			bool circulate = uIEffect.circulate;
			LuaDLL.lua_pushboolean(L, circulate);
			result = 1;
		}
		catch (Exception e)
		{
			// If index 1 held nil, obj stays null and the script gets the "attempt to index
			// circulate on a nil value" text. Otherwise the exception's own message is used.
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index circulate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hasSetRot(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIEffect uIEffect = (UIEffect)obj;
			bool hasSetRot = uIEffect.hasSetRot;
			LuaDLL.lua_pushboolean(L, hasSetRot);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index hasSetRot on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_showLayer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIEffect uIEffect = (UIEffect)obj;
			int showLayer = uIEffect.showLayer;
			// showLayer goes back to Lua through lua_pushinteger, so scripts receive an integer
			// rather than a float.
			LuaDLL.lua_pushinteger(L, showLayer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index showLayer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_circulate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIEffect uIEffect = (UIEffect)obj;
			// The new value must be a boolean; luaL_checkboolean rejects any other Lua type.
			bool circulate = LuaDLL.luaL_checkboolean(L, 2);
			uIEffect.circulate = circulate;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index circulate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hasSetRot(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIEffect uIEffect = (UIEffect)obj;
			bool hasSetRot = LuaDLL.luaL_checkboolean(L, 2);
			uIEffect.hasSetRot = hasSetRot;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index hasSetRot on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_showLayer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIEffect uIEffect = (UIEffect)obj;
			// A fractional layer is truncated, so setting showLayer = 3.8 stores 3.
			int showLayer = (int)LuaDLL.luaL_checknumber(L, 2);
			uIEffect.showLayer = showLayer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, (obj != null) ? e.Message : "attempt to index showLayer on a nil value");
		}
		return result;
	}
}
