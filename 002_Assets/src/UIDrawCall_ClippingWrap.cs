/*
 * Exposes the UIDrawCall.Clipping enum to Lua through tolua. Register opens an enum table with a
 * read-only getter for each named member and an IntToEnum converter. It then installs CheckType
 * and Push in the generic TypeTraits and StackTraits slots, so code that takes or returns a
 * Clipping can check and push it on the Lua stack.
 */
using System;
using LuaInterface;

public class UIDrawCall_ClippingWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIDrawCall.Clipping));
		L.RegVar("None", new LuaCSFunction(get_None), null);
		L.RegVar("TextureMask", new LuaCSFunction(get_TextureMask), null);
		L.RegVar("SoftClip", new LuaCSFunction(get_SoftClip), null);
		L.RegVar("ConstrainButDontClip", new LuaCSFunction(get_ConstrainButDontClip), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(UIDrawCall_ClippingWrap.IntToEnum));
		L.EndEnum();
		// These hooks are installed after EndEnum and route Clipping values through the enum type
		// check and push defined below.
		TypeTraits<UIDrawCall.Clipping>.Check = new Func<IntPtr, int, bool>(UIDrawCall_ClippingWrap.CheckType);
		StackTraits<UIDrawCall.Clipping>.Push = new Action<IntPtr, UIDrawCall.Clipping>(UIDrawCall_ClippingWrap.Push);
	}

	private static void Push(IntPtr L, UIDrawCall.Clipping arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UIDrawCall.Clipping), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_None(IntPtr L)
	{
		ToLua.Push(L, UIDrawCall.Clipping.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TextureMask(IntPtr L)
	{
		ToLua.Push(L, UIDrawCall.Clipping.TextureMask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SoftClip(IntPtr L)
	{
		ToLua.Push(L, UIDrawCall.Clipping.SoftClip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ConstrainButDontClip(IntPtr L)
	{
		ToLua.Push(L, UIDrawCall.Clipping.ConstrainButDontClip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads a non-number as 0, and the cast truncates toward zero, so 2.7 becomes
		// 2. The enum cast accepts any integer, including ones that match no named member.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		UIDrawCall.Clipping arg = (UIDrawCall.Clipping)num;
		ToLua.Push(L, arg);
		return 1;
	}
}
