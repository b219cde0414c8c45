// Stand-in for tolua's LuaInterface.LuaFunction: a Lua function called from C#. Call pushes the
// arguments (StackTraits<T>.Push, or ToLua.Push for an object[]) and calls it protected; Invoke also
// returns its first result as R1. A Lua error becomes a LuaException with Lua's message and traceback.
using System;
using KeraLua;

namespace LuaInterface
{
    /// <summary>
    /// Every Call and Invoke runs the same steps in order: BeginPCall, then the argument pushes,
    /// then PCall, then EndPCall. BeginPCall first releases queued dead references. It then pushes
    /// the function and inserts the traceback handler under it, so the handler sits at top+1 and
    /// the function at top+2. Example: with an old top of 3 and two arguments, the stack top is 7,
    /// so nargs is 7-3-2=2. A Lua error resets the stack to top and throws a LuaException carrying
    /// the traceback. Invoke asks for one result, reads it at top+2 (above the handler), converts
    /// it and always restores top.
    /// </summary>
    public class LuaFunction : LuaBaseRef
    {
        internal LuaFunction(int reference, LuaState state) : base(reference, state)
        {
        }

        public void Call()
        {
            int top = BeginPCall();
            PCall(top, 0);
            EndPCall(top);
        }

        public void Call(params object[] args)
        {
            int top = BeginPCall();
            if (args != null)
            {
                for (int i = 0; i < args.Length; i++)
                {
                    ToLua.Push(luaState.L, args[i]);
                }
            }
            PCall(top, 0);
            EndPCall(top);
        }

        public void Call<T1>(T1 arg1)
        {
            int top = BeginPCall();
            StackTraits<T1>.Push(luaState.L, arg1);
            PCall(top, 0);
            EndPCall(top);
        }

        public void Call<T1, T2>(T1 arg1, T2 arg2)
        {
            int top = BeginPCall();
            StackTraits<T1>.Push(luaState.L, arg1);
            StackTraits<T2>.Push(luaState.L, arg2);
            PCall(top, 0);
            EndPCall(top);
        }

        public void Call<T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3)
        {
            int top = BeginPCall();
            StackTraits<T1>.Push(luaState.L, arg1);
            StackTraits<T2>.Push(luaState.L, arg2);
            StackTraits<T3>.Push(luaState.L, arg3);
            PCall(top, 0);
            EndPCall(top);
        }

        public void Call<T1, T2, T3, T4, T5, T6>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6)
        {
            int top = BeginPCall();
            StackTraits<T1>.Push(luaState.L, arg1);
            StackTraits<T2>.Push(luaState.L, arg2);
            StackTraits<T3>.Push(luaState.L, arg3);
            StackTraits<T4>.Push(luaState.L, arg4);
            StackTraits<T5>.Push(luaState.L, arg5);
            StackTraits<T6>.Push(luaState.L, arg6);
            PCall(top, 0);
            EndPCall(top);
        }

        public R1 Invoke<T1, R1>(T1 arg1)
        {
            int top = BeginPCall();
            StackTraits<T1>.Push(luaState.L, arg1);
            return EndInvoke<R1>(top);
        }

        public R1 Invoke<T1, T2, R1>(T1 arg1, T2 arg2)
        {
            int top = BeginPCall();
            StackTraits<T1>.Push(luaState.L, arg1);
            StackTraits<T2>.Push(luaState.L, arg2);
            return EndInvoke<R1>(top);
        }

        public R1 Invoke<T1, T2, T3, R1>(T1 arg1, T2 arg2, T3 arg3)
        {
            int top = BeginPCall();
            StackTraits<T1>.Push(luaState.L, arg1);
            StackTraits<T2>.Push(luaState.L, arg2);
            StackTraits<T3>.Push(luaState.L, arg3);
            return EndInvoke<R1>(top);
        }

        public R1 Invoke<T1, T2, T3, T4, R1>(T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            int top = BeginPCall();
            StackTraits<T1>.Push(luaState.L, arg1);
            StackTraits<T2>.Push(luaState.L, arg2);
            StackTraits<T3>.Push(luaState.L, arg3);
            StackTraits<T4>.Push(luaState.L, arg4);
            return EndInvoke<R1>(top);
        }

        public R1 Invoke<T1, T2, T3, T4, T5, R1>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5)
        {
            int top = BeginPCall();
            StackTraits<T1>.Push(luaState.L, arg1);
            StackTraits<T2>.Push(luaState.L, arg2);
            StackTraits<T3>.Push(luaState.L, arg3);
            StackTraits<T4>.Push(luaState.L, arg4);
            StackTraits<T5>.Push(luaState.L, arg5);
            return EndInvoke<R1>(top);
        }

        public R1 Invoke<T1, T2, T3, T4, T5, T6, R1>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6)
        {
            int top = BeginPCall();
            StackTraits<T1>.Push(luaState.L, arg1);
            StackTraits<T2>.Push(luaState.L, arg2);
            StackTraits<T3>.Push(luaState.L, arg3);
            StackTraits<T4>.Push(luaState.L, arg4);
            StackTraits<T5>.Push(luaState.L, arg5);
            StackTraits<T6>.Push(luaState.L, arg6);
            return EndInvoke<R1>(top);
        }

        public R1 Invoke<T1, T2, T3, T4, T5, T6, T7, R1>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7)
        {
            int top = BeginPCall();
            StackTraits<T1>.Push(luaState.L, arg1);
            StackTraits<T2>.Push(luaState.L, arg2);
            StackTraits<T3>.Push(luaState.L, arg3);
            StackTraits<T4>.Push(luaState.L, arg4);
            StackTraits<T5>.Push(luaState.L, arg5);
            StackTraits<T6>.Push(luaState.L, arg6);
            StackTraits<T7>.Push(luaState.L, arg7);
            return EndInvoke<R1>(top);
        }

        // Pushes the traceback handler and the function; the arguments follow. Returns the old top.
        internal int BeginPCall()
        {
            Push();
            luaState.Collect();
            Lua l = luaState.lua;
            int top = l.GetTop() - 1;
            luaState.PushRt("traceback");
            l.Insert(top + 1);
            return top;
        }

        internal void PCall(int top, int nresults)
        {
            Lua l = luaState.lua;
            int nargs = l.GetTop() - top - 2;
            if (l.PCall(nargs, nresults, top + 1) != LuaStatus.OK)
            {
                string msg = l.ToString(-1, false);
                l.SetTop(top);
                throw new LuaException(msg);
            }
        }

        internal void EndPCall(int top)
        {
            luaState.lua.SetTop(top);
        }

        private R1 EndInvoke<R1>(int top)
        {
            PCall(top, 1);
            try
            {
                return (R1)ToLua.ToValue(luaState.L, top + 2, typeof(R1));
            }
            finally
            {
                EndPCall(top);
            }
        }
    }
}
