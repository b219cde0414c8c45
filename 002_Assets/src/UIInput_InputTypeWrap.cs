/*
 * Exposes the UIInput.InputType enum to Lua. Register builds an enum table with three read-only
 * constants and an IntToEnum converter, then installs the check and push hooks used when the enum
 * crosses between Lua and C#. Each callback pushes one value and returns 1, the count of results
 * Lua reads.
 */
using System;
using LuaInterface;

public class UIInput_InputTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIInput.InputType));
		// A null setter leaves the constant readable but not assignable from Lua.
		L.RegVar("Standard", new LuaCSFunction(get_Standard), null);
		L.RegVar("AutoCorrect", new LuaCSFunction(get_AutoCorrect), null);
		L.RegVar("Password", new LuaCSFunction(get_Password), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		TypeTraits<UIInput.InputType>.Check = CheckType;
		StackTraits<UIInput.InputType>.Push = Push;
	}

	static void Push(IntPtr L, UIInput.InputType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UIInput.InputType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Standard(IntPtr L)
	{
		ToLua.Push(L, UIInput.InputType.Standard);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoCorrect(IntPtr L)
	{
		ToLua.Push(L, UIInput.InputType.AutoCorrect);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Password(IntPtr L)
	{
		ToLua.Push(L, UIInput.InputType.Password);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The cast truncates the Lua number toward zero, so 2.7 becomes 2. An integer that matches
		// no named member is still cast as is.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UIInput.InputType o = (UIInput.InputType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
