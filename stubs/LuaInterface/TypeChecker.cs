// Stand-in for tolua's LuaInterface.TypeChecker: whether the Lua values from a stack position on can
// be taken as the given C# types (the Wrap code picks an overload with it). Each type's test is
// TypeTraits<T>.Check; the default test is CheckType.
using System;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public static class TypeChecker
    {
        public static bool CheckEnumType(Type type, IntPtr L, int pos)
        {
            object obj = ToLua.ToObject(L, pos);
            return obj != null && obj.GetType() == type;
        }

        public static bool CheckTypes<T1>(IntPtr L, int begin)
        {
            return TypeTraits<T1>.Check(L, begin);
        }

        public static bool CheckTypes<T1, T2>(IntPtr L, int begin)
        {
            return TypeTraits<T1>.Check(L, begin) && TypeTraits<T2>.Check(L, begin + 1);
        }

        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int begin)
        {
            return CheckTypes<T1, T2>(L, begin) && TypeTraits<T3>.Check(L, begin + 2);
        }

        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int begin)
        {
            return CheckTypes<T1, T2, T3>(L, begin) && TypeTraits<T4>.Check(L, begin + 3);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5>(IntPtr L, int begin)
        {
            return CheckTypes<T1, T2, T3, T4>(L, begin) && TypeTraits<T5>.Check(L, begin + 4);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9>(IntPtr L, int begin)
        {
            return CheckTypes<T1, T2, T3, T4, T5>(L, begin) && TypeTraits<T6>.Check(L, begin + 5)
                && TypeTraits<T7>.Check(L, begin + 6) && TypeTraits<T8>.Check(L, begin + 7)
                && TypeTraits<T9>.Check(L, begin + 8);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(IntPtr L, int begin)
        {
            return CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9>(L, begin) && TypeTraits<T10>.Check(L, begin + 9);
        }

        // The default test of a type: object takes anything; numbers, strings (or nil), booleans,
        // tables and functions (or nil) their Lua types; the value classes a table; an enum a
        // userdata of that enum; a delegate a function, nil or such a delegate; a class nil or a
        // userdata of it; a struct a userdata of it.
        internal static bool CheckType(Type t, IntPtr L, int pos)
        {
            Lua l = Lua.FromIntPtr(L);
            LuaType lt = l.Type(pos);
            bool isNil = lt == LuaType.Nil || lt == LuaType.None;
            if (t == typeof(object))
            {
                return true;
            }
            Type u = Nullable.GetUnderlyingType(t);
            if (u != null)
            {
                return isNil || CheckType(u, L, pos);
            }
            if (t == typeof(string))
            {
                return lt == LuaType.String || isNil || ToLua.ToObject(L, pos) is string;
            }
            if (t == typeof(bool))
            {
                return lt == LuaType.Boolean;
            }
            if (t.IsPrimitive || t == typeof(decimal))
            {
                return lt == LuaType.Number;
            }
            if (t == typeof(LuaFunction))
            {
                return lt == LuaType.Function || isNil;
            }
            if (t == typeof(LuaTable))
            {
                return lt == LuaType.Table || isNil;
            }
            if (t == typeof(Vector3) || t == typeof(Vector2) || t == typeof(Quaternion) || t == typeof(Color))
            {
                return lt == LuaType.Table;
            }
            if (t == typeof(byte[]) && lt == LuaType.String)
            {
                return true;
            }
            if (t.IsEnum)
            {
                return CheckEnumType(t, L, pos);
            }
            if (typeof(Delegate).IsAssignableFrom(t) && lt == LuaType.Function)
            {
                return true;
            }
            if (isNil)
            {
                return !t.IsValueType;
            }
            object obj = ToLua.ToObject(L, pos);
            return obj != null && t.IsInstanceOfType(obj);
        }
    }
}
