// Stand-in for tolua's LuaInterface.LuaBaseRef: a C# handle on a Lua value, held as a reference in
// the Lua registry until Dispose. Two handles are == when they hold the same Lua value; a disposed
// handle is == null.
using System;
using KeraLua;

namespace LuaInterface
{
    /// <summary>
    /// Holds a Lua value from C# as a reference in the Lua registry. Dispose releases the reference
    /// at once and stops the finalizer. A handle that is collected without Dispose only queues its
    /// reference through DelayUnref, because finalizers run on the GC thread, and LuaState.Collect
    /// releases it later. Two live handles on one state compare equal when their values are
    /// raw-equal once both are pushed. A disposed handle, or one whose state has closed, equals
    /// null.
    /// </summary>
    public class LuaBaseRef : IDisposable
    {
        internal int reference;
        internal LuaState luaState;
        private bool beDisposed;

        internal LuaBaseRef(int reference, LuaState state)
        {
            this.reference = reference;
            luaState = state;
        }

        ~LuaBaseRef()
        {
            if (!beDisposed && luaState.lua != null)
            {
                luaState.DelayUnref(reference);
            }
        }

        internal bool IsAlive
        {
            get { return !beDisposed && luaState.lua != null; }
        }

        public virtual void Dispose()
        {
            if (beDisposed)
            {
                return;
            }
            beDisposed = true;
            luaState.Unref(reference);
            GC.SuppressFinalize(this);
        }

        // Pushes the Lua value onto the state's stack.
        internal void Push()
        {
            if (!IsAlive)
            {
                throw new LuaException("the Lua value was disposed");
            }
            luaState.PushRef(reference);
        }

        public static bool operator ==(LuaBaseRef a, LuaBaseRef b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }
            if (ReferenceEquals(a, null))
            {
                return !b.IsAlive;
            }
            if (ReferenceEquals(b, null))
            {
                return !a.IsAlive;
            }
            if (a.luaState != b.luaState || !a.IsAlive || !b.IsAlive)
            {
                return false;
            }
            Lua l = a.luaState.lua;
            a.Push();
            b.Push();
            bool eq = l.RawEqual(-1, -2);
            l.Pop(2);
            return eq;
        }

        public static bool operator !=(LuaBaseRef a, LuaBaseRef b)
        {
            return !(a == b);
        }

        public override bool Equals(object o)
        {
            LuaBaseRef r = o as LuaBaseRef;
            return (o == null || r != null) && this == r;
        }

        public override int GetHashCode()
        {
            if (!IsAlive)
            {
                return reference;
            }
            Lua l = luaState.lua;
            Push();
            IntPtr p = l.ToPointer(-1);
            l.Pop(1);
            return p.GetHashCode();
        }
    }
}
