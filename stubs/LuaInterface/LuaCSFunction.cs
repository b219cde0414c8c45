// Stand-in for tolua's LuaInterface.LuaCSFunction: the signature of a C# function that Lua calls
// (the *Wrap.cs bindings, module openers). It reads its arguments from the Lua stack of the state
// it is given and returns how many results it pushed.
using System;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr luaState);
}
