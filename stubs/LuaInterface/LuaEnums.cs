// Stand-in for tolua's LuaTypes, LuaGCOptions and LuaIndexes, with the values of Lua 5.4 (the
// engine the KeraLua package carries): the type tags lua_type returns, the lua_gc options, and the
// registry pseudo-index.
namespace LuaInterface
{
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    public enum LuaGCOptions
    {
        LUA_GCCOLLECT = 2,
        LUA_GCCOUNT = 3,
        LUA_GCCOUNTB = 4,
        LUA_GCSTEP = 5,
        LUA_GCSETSTEPMUL = 7,
    }

    public static class LuaIndexes
    {
        // LUA_REGISTRYINDEX of Lua 5.4: -LUAI_MAXSTACK - 1000.
        public const int LUA_REGISTRYINDEX = -1001000;
    }
}
