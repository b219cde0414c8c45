// Stand-in for tolua's LuaInterface.LuaException: a Lua error seen from C# (a failed call into Lua,
// or a bad argument found by the checks in ToLua and LuaDLL), carrying Lua's message.
using System;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string msg) : base(msg)
        {
        }
    }
}
