// Stand-in for tolua's LuaInterface.TypeTraits<T>, StackTraits<T> and DelegateTraits<T>: per-type
// hooks. TypeTraits<T>.Check tests a stack value (a binding may set its own, as the enum Wraps do);
// StackTraits<T>.Push pushes a T (LuaFunction.Call uses it); DelegateTraits<T>.Create makes a
// delegate of type T that calls a Lua function (with self as first argument when given). The same
// function and self give the same delegate while it lives, so a listener added from Lua can be
// removed from Lua.
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using KeraLua;

namespace LuaInterface
{
    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = DefaultCheck;

        private static bool DefaultCheck(IntPtr L, int pos)
        {
            return TypeChecker.CheckType(typeof(T), L, pos);
        }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = DefaultPush;

        private static void DefaultPush(IntPtr L, T value)
        {
            ToLua.Push(L, value);
        }
    }

    public static class DelegateTraits<T>
    {
        public static Delegate Create(LuaFunction func)
        {
            return LuaDelegate.Create(typeof(T), func, null);
        }

        public static Delegate Create(LuaFunction func, LuaTable self)
        {
            return LuaDelegate.Create(typeof(T), func, self);
        }
    }

    // The target of a delegate made from a Lua function.
    internal class LuaDelegate
    {
        private static readonly MethodInfo callMethod = typeof(LuaDelegate).GetMethod("Call", BindingFlags.Instance | BindingFlags.NonPublic);

        private readonly LuaFunction func;
        private readonly LuaTable self;
        private readonly Type returnType;

        private LuaDelegate(LuaFunction func, LuaTable self, Type returnType)
        {
            this.func = func;
            this.self = self;
            this.returnType = returnType;
        }

        internal static Delegate Create(Type type, LuaFunction func, LuaTable self)
        {
            if (func == null)
            {
                return null;
            }
            LuaState state = func.luaState;
            var key = (type, Pointer(func), self == null ? IntPtr.Zero : Pointer(self));
            WeakReference<Delegate> weak;
            Delegate d;
            if (state.delegates.TryGetValue(key, out weak) && weak.TryGetTarget(out d))
            {
                return d;
            }

            MethodInfo invoke = type.GetMethod("Invoke");
            ParameterExpression[] ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            LuaDelegate target = new LuaDelegate(func, self, invoke.ReturnType);
            Expression args = Expression.NewArrayInit(typeof(object), ps.Select(p => (Expression)Expression.Convert(p, typeof(object))));
            Expression body = Expression.Call(Expression.Constant(target), callMethod, args);
            if (invoke.ReturnType != typeof(void))
            {
                body = Expression.Convert(body, invoke.ReturnType);
            }
            d = Expression.Lambda(type, body, ps).Compile();
            state.delegates[key] = new WeakReference<Delegate>(d);
            return d;
        }

        private static IntPtr Pointer(LuaBaseRef r)
        {
            Lua l = r.luaState.lua;
            r.Push();
            IntPtr p = l.ToPointer(-1);
            l.Pop(1);
            return p;
        }

        private object Call(object[] args)
        {
            LuaState state = func.luaState;
            int top = func.BeginPCall();
            if (self != null)
            {
                self.Push();
            }
            for (int i = 0; i < args.Length; i++)
            {
                ToLua.Push(state.L, args[i]);
            }
            bool hasResult = returnType != typeof(void);
            func.PCall(top, hasResult ? 1 : 0);
            try
            {
                return hasResult ? ToLua.ToValue(state.L, top + 2, returnType) : null;
            }
            finally
            {
                func.EndPCall(top);
            }
        }
    }
}
