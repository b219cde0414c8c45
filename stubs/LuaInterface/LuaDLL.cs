// Stand-in for tolua's LuaInterface.LuaDLL: the Lua C API calls the client makes, on the Lua 5.4 of
// the KeraLua package. The luaL_check* calls raise a LuaException for a wrong value (the Wrap code
// turns it into a Lua error); luaL_throw and toluaL_exception make the running C# function end with a
// Lua error carrying the message. The int64 calls use Lua 5.4's own integers. The native modules the
// client opens (pb, struct, lpeg, cjson, cjson.safe, socket.core, mime.core) have no package here:
// each opener gives an empty module table (pb, struct and lpeg also set their global and
// package.loaded entry, as their openers do).
using System;
using KeraLua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        public static int lua_gettop(IntPtr luaState)
        {
            return Lua.FromIntPtr(luaState).GetTop();
        }

        public static LuaTypes lua_type(IntPtr luaState, int index)
        {
            return (LuaTypes)Lua.FromIntPtr(luaState).Type(index);
        }

        public static void lua_pushboolean(IntPtr luaState, bool value)
        {
            Lua.FromIntPtr(luaState).PushBoolean(value);
        }

        public static void lua_pushinteger(IntPtr luaState, long n)
        {
            Lua.FromIntPtr(luaState).PushInteger(n);
        }

        public static void lua_pushnumber(IntPtr luaState, double number)
        {
            LuaState.PushNumber(Lua.FromIntPtr(luaState), number);
        }

        public static void lua_pushstring(IntPtr luaState, string str)
        {
            Lua l = Lua.FromIntPtr(luaState);
            if (str == null) l.PushNil(); else l.PushString(str);
        }

        public static bool lua_toboolean(IntPtr luaState, int index)
        {
            return Lua.FromIntPtr(luaState).ToBoolean(index);
        }

        public static double lua_tonumber(IntPtr luaState, int index)
        {
            return Lua.FromIntPtr(luaState).ToNumber(index);
        }

        public static bool luaL_checkboolean(IntPtr luaState, int stackPos)
        {
            Lua l = Lua.FromIntPtr(luaState);
            if (l.Type(stackPos) != LuaType.Boolean)
            {
                throw ToLua.TypeError(luaState, stackPos, "boolean");
            }
            return l.ToBoolean(stackPos);
        }

        public static double luaL_checknumber(IntPtr luaState, int stackPos)
        {
            double? d = Lua.FromIntPtr(luaState).ToNumberX(stackPos);
            if (d == null)
            {
                throw ToLua.TypeError(luaState, stackPos, "number");
            }
            return d.Value;
        }

        public static long tolua_checkint64(IntPtr luaState, int stackPos)
        {
            Lua l = Lua.FromIntPtr(luaState);
            if (l.Type(stackPos) == LuaType.Number || l.Type(stackPos) == LuaType.String)
            {
                long? n = l.ToIntegerX(stackPos);
                if (n != null)
                {
                    return n.Value;
                }
                double? d = l.ToNumberX(stackPos);
                if (d != null)
                {
                    return (long)d.Value;
                }
            }
            throw ToLua.TypeError(luaState, stackPos, "long");
        }

        public static long tolua_toint64(IntPtr luaState, int stackPos)
        {
            Lua l = Lua.FromIntPtr(luaState);
            long? n = l.ToIntegerX(stackPos);
            return n != null ? n.Value : (long)l.ToNumber(stackPos);
        }

        public static void tolua_pushint64(IntPtr luaState, long n)
        {
            Lua.FromIntPtr(luaState).PushInteger(n);
        }

        // The first len bytes as a Lua string.
        public static void tolua_pushlstring(IntPtr luaState, byte[] str, int len)
        {
            byte[] buffer = str;
            if (len != str.Length)
            {
                buffer = new byte[len];
                Array.Copy(str, buffer, len);
            }
            Lua.FromIntPtr(luaState).PushBuffer(buffer);
        }

        // Ends the running C# function with a Lua error carrying message.
        public static int luaL_throw(IntPtr luaState, string message)
        {
            return LuaState.RaiseError(message);
        }

        // Ends the running C# function with a Lua error carrying msg, or the exception's message.
        public static int toluaL_exception(IntPtr L, Exception e, string msg = null)
        {
            return LuaState.RaiseError(msg ?? e.Message);
        }

        public static int luaopen_pb(IntPtr L)
        {
            return OpenModule(L, "pb");
        }

        public static int luaopen_struct(IntPtr L)
        {
            return OpenModule(L, "struct");
        }

        public static int luaopen_lpeg(IntPtr L)
        {
            return OpenModule(L, "lpeg");
        }

        public static int luaopen_cjson(IntPtr L)
        {
            return OpenModule(L, null);
        }

        public static int luaopen_cjson_safe(IntPtr L)
        {
            return OpenModule(L, null);
        }

        public static int luaopen_socket_core(IntPtr L)
        {
            return OpenModule(L, null);
        }

        public static int luaopen_mime_core(IntPtr L)
        {
            return OpenModule(L, null);
        }

        // Pushes a new module table; with a name, also sets the global and package.loaded entry.
        private static int OpenModule(IntPtr L, string name)
        {
            Lua l = Lua.FromIntPtr(L);
            l.NewTable();
            if (name != null)
            {
                l.PushCopy(-1);
                l.SetGlobal(name);
                l.GetField(LuaRegistry.Index, "_LOADED");
                l.PushCopy(-2);
                l.SetField(-2, name);
                l.Pop(1);
            }
            return 1;
        }
    }
}
