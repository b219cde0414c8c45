// Stand-in for tolua's attributes: MonoPInvokeCallback (marks a LuaCSFunction for ahead-of-time
// builds), NoToLua (keeps a member out of the generated bindings) and LuaByteBuffer (marks a byte[]
// that crosses to Lua as a string). They are markers only: nothing reads them at run time.
using System;

namespace LuaInterface
{
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class NoToLuaAttribute : Attribute
    {
        public NoToLuaAttribute()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Field | AttributeTargets.Property)]
    public class LuaByteBufferAttribute : Attribute
    {
        public LuaByteBufferAttribute()
        {
        }
    }
}
