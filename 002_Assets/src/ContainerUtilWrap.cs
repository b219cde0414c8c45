/// <summary>
/// Exposes ContainerUtil's static helpers to Lua and registers no properties. Most callbacks
/// require a fixed argument count. findBoneTransform instead chooses between two C# overloads by
/// checking the argument count and the argument types. Results are pushed according to their type:
/// the GameObject through PushSealed, the Transform through Push and the string through
/// lua_pushstring.
/// </summary>
public class ContainerUtilWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ContainerUtil), typeof(System.Object));
		L.RegFunction("clearAll", clearAll);
		// The Lua name keeps the C# spelling getConainer, so scripts must call it by that name.
		L.RegFunction("getConainer", getConainer);
		L.RegFunction("findBoneTransform", findBoneTransform);
		L.RegFunction("genName", genName);
		L.RegFunction("New", _CreateContainerUtil);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateContainerUtil(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ContainerUtil obj = new ContainerUtil();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ContainerUtil.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int clearAll(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			ContainerUtil.clearAll();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getConainer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckString raises unless the single argument is a string.
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			UnityEngine.GameObject o = ContainerUtil.getConainer(arg0);
			// The returned GameObject is pushed as one result.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int findBoneTransform(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The overload is picked by count and then by type. findBoneTransform(root, "Hand")
			// takes this branch, adding a third string takes the next one, and
			// findBoneTransform(root) alone reaches luaL_throw.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Transform, string>(L, 1))
			{
				// CheckTypes has already matched these slots, so the unchecked ToObject and
				// ToString reads are enough here.
				UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.ToObject(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				UnityEngine.Transform o = ContainerUtil.findBoneTransform(arg0,arg1);
				// Push handles the Transform result with the general push used for object types.
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Transform, string, string>(L, 1))
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.ToObject(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				string arg2 = LuaInterface.ToLua.ToString(L, 3);
				UnityEngine.Transform o = ContainerUtil.findBoneTransform(arg0,arg1,arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ContainerUtil.findBoneTransform");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int genName(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// This CheckObject form takes the expected Type at run time and raises unless slot 1
			// is a GameObject.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			string o = ContainerUtil.genName(arg0,arg1);
			// The generated name goes back to Lua as a single string result.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
