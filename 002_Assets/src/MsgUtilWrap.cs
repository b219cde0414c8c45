/*
 * Exposes the static members of MsgUtil to Lua through tolua, under the class name MsgUtil.
 * Register binds each Lua name to one callback in this class. Each callback reads its arguments
 * from the Lua stack, checks their count and types, and forwards them to the matching MsgUtil
 * member. It then pushes any result and returns how many values it pushed. A .NET exception thrown
 * on the way is handed to toluaL_exception, so it surfaces in Lua as an error.
 */
using System;
using LuaInterface;

public class MsgUtilWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass must come before the RegFunction and RegVar calls, and EndClass closes the
		// registration.
		L.BeginClass(typeof(MsgUtil), typeof(System.Object));
		L.RegFunction("addEventListener", addEventListener);
		L.RegFunction("removeEventListener", removeEventListener);
		L.RegFunction("checkDispose", checkDispose);
		L.RegFunction("callFunc", callFunc);
		L.RegFunction("unSerialize", unSerialize);
		L.RegFunction("New", _CreateMsgUtil);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Registers serializer as a property backed by a getter and setter callback pair.
		L.RegVar("serializer", get_serializer, set_serializer);
		L.RegFunction("funcDelegate", MsgUtil_funcDelegate);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMsgUtil(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments is accepted, so MsgUtil.New(x) raises an error.
			if (count == 0)
			{
				MsgUtil obj = new MsgUtil();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MsgUtil.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int addEventListener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.String arg0 = ToLua.CheckString(L, 1);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
			LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
			// The integer MsgUtil returns is pushed back as the single Lua result.
			System.Int32 o = MsgUtil.addEventListener(arg0, arg1, arg2);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int removeEventListener(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Overloads are chosen by argument count first, then by the types in slots 1 and 2.
			if (count == 1 && TypeChecker.CheckTypes<System.String>(L, 1))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				MsgUtil.removeEventListener(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String, MsgUtil.funcDelegate>(L, 1))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				MsgUtil.funcDelegate arg1 = null;
				LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

				// A value that is not a Lua function is cast to the delegate type as it stands. A
				// raw Lua function is wrapped in a new funcDelegate first.
				if (funcType2 != LuaTypes.LUA_TFUNCTION)
				{
					 arg1 = (MsgUtil.funcDelegate)ToLua.ToObject(L, 2);
				}
				else
				{
					LuaFunction func = ToLua.ToLuaFunction(L, 2);
					arg1 = (MsgUtil.funcDelegate)DelegateTraits<MsgUtil.funcDelegate>.Create(func);
				}

				MsgUtil.removeEventListener(arg0, arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String, System.Int32>(L, 1))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				// The Lua number is cast from double to int, which truncates toward zero: 3.7
				// becomes 3 and -2.9 becomes -2.
				System.Int32 arg1 = (int)LuaDLL.lua_tonumber(L, 2);
				MsgUtil.removeEventListener(arg0, arg1);				
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: MsgUtil.removeEventListener");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int checkDispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			MsgUtil.checkDispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int callFunc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<System.String>(L, 1))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				MsgUtil.callFunc(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.String, System.Object>(L, 1))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				// ToVarObject accepts any Lua value, so this overload takes whatever is in slot 2.
				System.Object arg1 = ToLua.ToVarObject(L, 2);
				MsgUtil.callFunc(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: MsgUtil.callFunc");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int unSerialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			System.Type arg1 = ToLua.CheckMonoType(L, 2);
			System.Object o = MsgUtil.unSerialize(arg0, arg1);
			// ToLua.Push picks how to push the object from its runtime type.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_serializer(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, MsgUtil.serializer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_serializer(IntPtr L)
	{
		try
		{
			// The new value is read from stack slot 2, and slot 1 is not read.
			Proto.ProtoFactory arg0 = (Proto.ProtoFactory)ToLua.CheckObject<Proto.ProtoFactory>(L, 2);
			MsgUtil.serializer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MsgUtil_funcDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a function, so a call with no arguments fails here.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate o = DelegateTraits<MsgUtil.funcDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				// Any call with more than one argument needs a table in slot 2. The table is bound
				// as self, so the function runs as a method on that table.
				LuaInterface.LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateTraits<MsgUtil.funcDelegate>.Create(func, self);
				ToLua.Push(L, o);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
