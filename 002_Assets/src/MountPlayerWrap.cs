/// <summary>
/// Makes the MountPlayer class callable from Lua through the ToLua binding layer. Register declares
/// the class, with AnimalPlayer given as its base type, and binds each Lua-visible name to one of
/// the static callbacks below. Each callback reads the instance from stack slot 1 and any arguments
/// from the slots after it, calls the matching MountPlayer member, pushes any result, and returns
/// the number of values pushed. Any exception thrown along the way is caught and turned into a Lua
/// error by toluaL_exception instead of escaping into native code.
/// </summary>
public class MountPlayerWrap
{
    /// <summary>
    /// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because the
    /// state attaches each registration to the class that is currently open.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // The final null argument gives no outer type, and AnimalPlayer as the base type lets Lua
        // look up members that are not registered here on the parent binding.
        L.BeginClass(typeof(MountPlayer), typeof(AnimalPlayer), null);
        L.RegFunction("forceUpdate", new LuaInterface.LuaCSFunction(MountPlayerWrap.forceUpdate));
        L.RegFunction("frameScript", new LuaInterface.LuaCSFunction(MountPlayerWrap.frameScript));
        L.RegFunction("loadBodyComplete", new LuaInterface.LuaCSFunction(MountPlayerWrap.loadBodyComplete));
        L.RegFunction("initWeapons", new LuaInterface.LuaCSFunction(MountPlayerWrap.initWeapons));
        L.RegFunction("setState", new LuaInterface.LuaCSFunction(MountPlayerWrap.setState));
        L.RegFunction("initPutOn", new LuaInterface.LuaCSFunction(MountPlayerWrap.initPutOn));
        L.RegFunction("dispose", new LuaInterface.LuaCSFunction(MountPlayerWrap.dispose));
        L.RegFunction("getRideState", new LuaInterface.LuaCSFunction(MountPlayerWrap.getRideState));
        L.RegFunction("isMountLoaded", new LuaInterface.LuaCSFunction(MountPlayerWrap.isMountLoaded));
        L.RegFunction("jumpTo", new LuaInterface.LuaCSFunction(MountPlayerWrap.jumpTo));
        L.RegFunction("OnCompleteJumping", new LuaInterface.LuaCSFunction(MountPlayerWrap.OnCompleteJumping));
        // Lua builds instances with MountPlayer.New(gameObject), which is routed to
        // _CreateMountPlayer rather than to a constructor registered by name.
        L.RegFunction("New", new LuaInterface.LuaCSFunction(MountPlayerWrap._CreateMountPlayer));
        // The shared ToLua helper lets tostring() on a MountPlayer from Lua produce a readable
        // value instead of a raw userdata address.
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        // Each property gets a getter and a setter. mpData below passes null as its setter, so it
        // is read-only from Lua.
        L.RegVar("stateCanChange", new LuaInterface.LuaCSFunction(MountPlayerWrap.get_stateCanChange), new LuaInterface.LuaCSFunction(MountPlayerWrap.set_stateCanChange));
        L.RegVar("mpData", new LuaInterface.LuaCSFunction(MountPlayerWrap.get_mpData), null);
        L.RegVar("direction", new LuaInterface.LuaCSFunction(MountPlayerWrap.get_direction), new LuaInterface.LuaCSFunction(MountPlayerWrap.set_direction));
        // Closes the class opened by BeginClass, so later registrations on this state no longer
        // attach to MountPlayer.
        L.EndClass();
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateMountPlayer(System.IntPtr L)
    {
        int result;
        try
        {
            // lua_gettop returns the number of arguments on the stack. New accepts exactly one
            // argument, and a call with no arguments or extra arguments goes to the error branch.
            int num = LuaInterface.LuaDLL.lua_gettop(L);
            if (num == 1)
            {
                // CheckObject raises a Lua error when slot 1 is not a GameObject, so the
                // constructor only ever receives a value of that type.
                UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
                MountPlayer obj = new MountPlayer(go);
                LuaInterface.ToLua.PushObject(L, obj);
                // Returning 1 tells Lua that one value, the new MountPlayer, is on the stack as
                // the call's result.
                result = 1;
            }
            else
            {
                result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MountPlayer.New");
            }
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int forceUpdate(System.IntPtr L)
    {
        int result;
        try
        {
            // The count includes the instance, so Lua passes self plus seven values, for example
            // mp:forceUpdate(tag, true, horse, visual, false, color, 1.5).
            LuaInterface.ToLua.CheckArgsCount(L, 8);
            MountPlayer mountPlayer = (MountPlayer)LuaInterface.ToLua.CheckObject<MountPlayer>(L, 1);
            // The double read from Lua is cast to int, which truncates toward zero, so 3.7 becomes
            // 3 and -3.7 becomes -3. The same cast is used for horseId, visualId and color.
            int tagId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            bool mount = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            int horseId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
            int visualId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
            bool changeSpring = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
            int color = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
            // The double from Lua is narrowed to float before it reaches forceUpdate, so very
            // precise values lose precision.
            float scale = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
            mountPlayer.forceUpdate(tagId, mount, horseId, visualId, changeSpring, color, scale);
            // Returning 0 means the call yields no values to Lua.
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int frameScript(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            MountPlayer mountPlayer = (MountPlayer)LuaInterface.ToLua.CheckObject<MountPlayer>(L, 1);
            // The frame time arrives as a Lua number and is narrowed to float. frameScript returns
            // nothing to the caller.
            float deltaTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            mountPlayer.frameScript(deltaTime);
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int loadBodyComplete(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            MountPlayer mountPlayer = (MountPlayer)LuaInterface.ToLua.CheckObject<MountPlayer>(L, 1);
            LoadRequest req = (LoadRequest)LuaInterface.ToLua.CheckObject<LoadRequest>(L, 2);
            // ToVarObject converts whatever Lua value sits in slot 3 without a type check, so nil,
            // a table or userdata can all reach loadBodyComplete.
            object obj = LuaInterface.ToLua.ToVarObject(L, 3);
            mountPlayer.loadBodyComplete(req, obj);
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int initWeapons(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            MountPlayer mountPlayer = (MountPlayer)LuaInterface.ToLua.CheckObject<MountPlayer>(L, 1);
            mountPlayer.initWeapons();
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int setState(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            MountPlayer mountPlayer = (MountPlayer)LuaInterface.ToLua.CheckObject<MountPlayer>(L, 1);
            // The state argument must be an ActionState object on the stack, and CheckObject
            // raises a Lua error for any other value.
            ActionState actionState = (ActionState)LuaInterface.ToLua.CheckObject<ActionState>(L, 2);
            // luaL_checkboolean requires a real boolean here, so passing nil or a number raises an
            // error instead of being coerced.
            bool b = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            mountPlayer.setState(actionState, b);
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int initPutOn(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            MountPlayer mountPlayer = (MountPlayer)LuaInterface.ToLua.CheckObject<MountPlayer>(L, 1);
            int horseId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            mountPlayer.initPutOn(horseId);
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int dispose(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            MountPlayer mountPlayer = (MountPlayer)LuaInterface.ToLua.CheckObject<MountPlayer>(L, 1);
            mountPlayer.dispose();
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int getRideState(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            MountPlayer mountPlayer = (MountPlayer)LuaInterface.ToLua.CheckObject<MountPlayer>(L, 1);
            int rideState = mountPlayer.getRideState();
            // The ride state returned by MountPlayer is pushed as a Lua integer, which is the
            // single return value.
            LuaInterface.LuaDLL.lua_pushinteger(L, rideState);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int isMountLoaded(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            MountPlayer mountPlayer = (MountPlayer)LuaInterface.ToLua.CheckObject<MountPlayer>(L, 1);
            bool b = mountPlayer.isMountLoaded();
            // The C# bool is pushed as a Lua boolean, so Lua receives true or false rather than 0
            // or 1.
            LuaInterface.LuaDLL.lua_pushboolean(L, b);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int jumpTo(System.IntPtr L)
    {
        int result;
        try
        {
            // jumpTo has two overloads, and the wrapper picks one by checking the argument count
            // and then testing every slot's type.
            int num = LuaInterface.LuaDLL.lua_gettop(L);
            // CheckTypes has already tested every slot, so this branch reads the values with the
            // unchecked To* functions. The nine slots are self, a Vector3 target, two speeds, an
            // action, three flags and a final int.
            if (num == 9 && LuaInterface.TypeChecker.CheckTypes<MountPlayer, UnityEngine.Vector3, float, float, int, bool, bool, bool, int>(L, 1))
            {
                MountPlayer mountPlayer = (MountPlayer)LuaInterface.ToLua.ToObject(L, 1);
                UnityEngine.Vector3 v = LuaInterface.ToLua.ToVector3(L, 2);
                float maxSpeed = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
                float minSpeed = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
                int action = (int)LuaInterface.LuaDLL.lua_tonumber(L, 5);
                bool lookHere = LuaInterface.LuaDLL.lua_toboolean(L, 6);
                bool isFly = LuaInterface.LuaDLL.lua_toboolean(L, 7);
                bool isCrossed = LuaInterface.LuaDLL.lua_toboolean(L, 8);
                int arg = (int)LuaInterface.LuaDLL.lua_tonumber(L, 9);
                mountPlayer.jumpTo(v, maxSpeed, minSpeed, action, lookHere, isFly, isCrossed, arg);
                result = 0;
                // Each matched branch returns straight away, so control never falls through to the
                // error at the end of the method.
                return result;
            }
            // The ten-argument form takes a Transform target plus an int time in slot 3. Every
            // later argument is shifted one slot to the right of the Vector3 form.
            if (num == 10 && LuaInterface.TypeChecker.CheckTypes<MountPlayer, UnityEngine.Transform, int, float, float, int, bool, bool, bool, int>(L, 1))
            {
                MountPlayer mountPlayer = (MountPlayer)LuaInterface.ToLua.ToObject(L, 1);
                UnityEngine.Transform t = (UnityEngine.Transform)LuaInterface.ToLua.ToObject(L, 2);
                int time = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
                float maxSpeed = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
                float minSpeed = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
                int action = (int)LuaInterface.LuaDLL.lua_tonumber(L, 6);
                bool lookHere = LuaInterface.LuaDLL.lua_toboolean(L, 7);
                bool isFly = LuaInterface.LuaDLL.lua_toboolean(L, 8);
                bool isCrossed = LuaInterface.LuaDLL.lua_toboolean(L, 9);
                int arg = (int)LuaInterface.LuaDLL.lua_tonumber(L, 10);
                mountPlayer.jumpTo(t, time, maxSpeed, minSpeed, action, lookHere, isFly, isCrossed, arg);
                result = 0;
                return result;
            }
            // This error is reached for any other argument count, and for a count of 9 or 10 whose
            // types fail CheckTypes.
            result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: MountPlayer.jumpTo");
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int OnCompleteJumping(System.IntPtr L)
    {
        int result;
        try
        {
            // OnCompleteJumping takes only the instance and returns nothing.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            MountPlayer mountPlayer = (MountPlayer)LuaInterface.ToLua.CheckObject<MountPlayer>(L, 1);
            mountPlayer.OnCompleteJumping();
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_stateCanChange(System.IntPtr L)
    {
        // o is declared outside the try block so the catch can tell a nil instance apart from any
        // other failure.
        object o = null;
        int result;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            // If slot 1 holds nil, the cast gives null and the field read throws a
            // NullReferenceException. The catch then reports the clearer nil-index message instead
            // of the exception text.
            MountPlayer mountPlayer = (MountPlayer)o;
            bool stateCanChange = mountPlayer.stateCanChange;
            LuaInterface.LuaDLL.lua_pushboolean(L, stateCanChange);
            result = 1;
        }
        catch (System.Exception e)
        {
            // The error text depends on the instance. A nil instance gets a message naming the
            // property, while a non-null instance of the wrong type (an InvalidCastException)
            // keeps the exception's own message.
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index stateCanChange on a nil value" : e.Message);
        }
        return result;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_mpData(System.IntPtr L)
    {
        object o = null;
        int result;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            MountPlayer mountPlayer = (MountPlayer)o;
            MpData mpData = mountPlayer.mpData;
            // PushObject hands mpData to Lua as a userdata reference rather than as a table built
            // from its fields.
            LuaInterface.ToLua.PushObject(L, mpData);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index mpData on a nil value" : e.Message);
        }
        return result;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_direction(System.IntPtr L)
    {
        object o = null;
        int result;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            MountPlayer mountPlayer = (MountPlayer)o;
            float direction = mountPlayer.direction;
            // The float direction is widened to a Lua number when it is pushed.
            LuaInterface.LuaDLL.lua_pushnumber(L, direction);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index direction on a nil value" : e.Message);
        }
        return result;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_stateCanChange(System.IntPtr L)
    {
        object o = null;
        int result;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            MountPlayer mountPlayer = (MountPlayer)o;
            // The new value must be a boolean, and luaL_checkboolean raises a Lua error for any
            // other type. That error is reported through the same catch as a nil instance.
            bool stateCanChange = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            mountPlayer.stateCanChange = stateCanChange;
            // Setters return 0 because assigning a property yields no value to Lua.
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index stateCanChange on a nil value" : e.Message);
        }
        return result;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_direction(System.IntPtr L)
    {
        object o = null;
        int result;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            MountPlayer mountPlayer = (MountPlayer)o;
            // Any Lua number is accepted and narrowed to float before it is stored, so 90 becomes
            // 90f.
            float direction = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            mountPlayer.direction = direction;
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index direction on a nil value" : e.Message);
        }
        return result;
    }
}
