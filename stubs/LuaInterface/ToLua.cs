// Stand-in for tolua's LuaInterface.ToLua: moving values between C# and the Lua stack. C# objects
// cross as userdata through the state's ObjectTranslator (the same object comes back, and one object
// is one userdata while Lua holds it); Vector2, Vector3, Quaternion and Color cross as tables
// {x,y[,z[,w]]} and {r,g,b,a}, with the Lua class of that name as metatable when the scripts define
// one; strings, numbers and booleans as themselves. The Check* readers raise a LuaException for a
// value of the wrong type, which the Wrap code turns into a Lua error.
using System;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    /// <summary>
    /// Moves values between C# and a KeraLua stack, whose Lua has an integer subtype, so every C#
    /// integer primitive, long and ulong included, arrives in Lua as a Lua integer through
    /// PushInteger; tolua's own LuaJIT runtime instead pushes int as a double and long as its own
    /// int64 userdata.
    /// </summary>
    public static class ToLua
    {
        public static void CheckArgsCount(IntPtr L, int count)
        {
            int c = Lua.FromIntPtr(L).GetTop();
            if (c != count)
            {
                throw new LuaException(string.Format("no overload for method takes '{0}' arguments", c));
            }
        }

        public static string CheckString(IntPtr L, int stackPos)
        {
            Lua l = Lua.FromIntPtr(L);
            switch (l.Type(stackPos))
            {
                case LuaType.String:
                case LuaType.Number:
                    return l.ToString(stackPos, false);
                case LuaType.Nil:
                case LuaType.None:
                    return null;
                case LuaType.UserData:
                    return (string)CheckObject(L, stackPos, typeof(string));
            }
            throw TypeError(L, stackPos, "string");
        }

        public static byte[] CheckByteBuffer(IntPtr L, int stackPos)
        {
            Lua l = Lua.FromIntPtr(L);
            switch (l.Type(stackPos))
            {
                case LuaType.String:
                    return l.ToBuffer(stackPos, false);
                case LuaType.Nil:
                case LuaType.None:
                    return null;
                case LuaType.UserData:
                    return (byte[])CheckObject(L, stackPos, typeof(byte[]));
            }
            throw TypeError(L, stackPos, "string");
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int stackPos)
        {
            Lua l = Lua.FromIntPtr(L);
            switch (l.Type(stackPos))
            {
                case LuaType.Function:
                    return ToLuaFunction(L, stackPos);
                case LuaType.Nil:
                case LuaType.None:
                    return null;
            }
            throw TypeError(L, stackPos, "function");
        }

        public static LuaTable CheckLuaTable(IntPtr L, int stackPos)
        {
            Lua l = Lua.FromIntPtr(L);
            switch (l.Type(stackPos))
            {
                case LuaType.Table:
                    return ToLuaTable(L, stackPos);
                case LuaType.Nil:
                case LuaType.None:
                    return null;
            }
            throw TypeError(L, stackPos, "table");
        }

        public static Type CheckMonoType(IntPtr L, int stackPos)
        {
            return (Type)CheckObject(L, stackPos, typeof(Type));
        }

        public static T? CheckNullable<T>(IntPtr L, int stackPos) where T : struct
        {
            LuaType t = Lua.FromIntPtr(L).Type(stackPos);
            if (t == LuaType.Nil || t == LuaType.None)
            {
                return null;
            }
            if (!TypeChecker.CheckType(typeof(T), L, stackPos))
            {
                throw TypeError(L, stackPos, TypeName(typeof(T)));
            }
            return (T)ToValue(L, stackPos, typeof(T));
        }

        // The C# object of a userdata of that type; nil gives null.
        public static object CheckObject(IntPtr L, int stackPos, Type type)
        {
            Lua l = Lua.FromIntPtr(L);
            LuaType t = l.Type(stackPos);
            if (t == LuaType.Nil || t == LuaType.None)
            {
                return null;
            }
            object obj = ToObject(L, stackPos);
            if (obj != null && type.IsInstanceOfType(obj))
            {
                return obj;
            }
            throw TypeError(L, stackPos, TypeName(type));
        }

        public static object CheckObject<T>(IntPtr L, int stackPos)
        {
            return CheckObject(L, stackPos, typeof(T));
        }

        // __tostring of a bound class: the object's own ToString.
        public static int op_ToString(IntPtr L)
        {
            object obj = ToObject(L, 1);
            Lua.FromIntPtr(L).PushString(obj != null ? obj.ToString() : "null");
            return 1;
        }

        public static void Push(IntPtr L, object obj)
        {
            Lua l = Lua.FromIntPtr(L);
            if (obj == null)
            {
                l.PushNil();
                return;
            }
            Type t = obj.GetType();
            if (obj is string)
            {
                l.PushString((string)obj);
            }
            else if (obj is bool)
            {
                l.PushBoolean((bool)obj);
            }
            else if (t.IsEnum)
            {
                PushObject(L, obj);
            }
            else if (t.IsPrimitive && !(obj is IntPtr) && !(obj is UIntPtr))
            {
                if (obj is float || obj is double)
                {
                    LuaState.PushNumber(l, Convert.ToDouble(obj));
                }
                else if (obj is ulong)
                {
                    // The ulong's bits are read as a long before pushing, so 18446744073709551615
                    // arrives in Lua as the integer -1 and any value above long.MaxValue comes out
                    // negative.
                    l.PushInteger((long)(ulong)obj);
                }
                else
                {
                    l.PushInteger(Convert.ToInt64(obj));
                }
            }
            else if (obj is decimal)
            {
                LuaState.PushNumber(l, (double)(decimal)obj);
            }
            else if (obj is LuaBaseRef)
            {
                LuaBaseRef r = (LuaBaseRef)obj;
                if (r.IsAlive) r.Push(); else l.PushNil();
            }
            else if (obj is Vector3)
            {
                Push(L, (Vector3)obj);
            }
            else if (obj is Vector2)
            {
                Push(L, (Vector2)obj);
            }
            else if (obj is Quaternion)
            {
                PushQuaternion(L, (Quaternion)obj);
            }
            else if (obj is Color)
            {
                Push(L, (Color)obj);
            }
            else
            {
                PushObject(L, obj);
            }
        }

        public static void Push(IntPtr L, UnityEngine.Object obj)
        {
            PushObject(L, obj);
        }

        public static void Push(IntPtr L, Enum e)
        {
            PushObject(L, e);
        }

        public static void Push(IntPtr L, Delegate d)
        {
            PushObject(L, d);
        }

        public static void Push(IntPtr L, Vector2 v)
        {
            PushValueTable(L, "Vector2", new string[] { "x", "y" }, new float[] { v.x, v.y });
        }

        public static void Push(IntPtr L, Vector3 v)
        {
            PushValueTable(L, "Vector3", new string[] { "x", "y", "z" }, new float[] { v.x, v.y, v.z });
        }

        public static void Push(IntPtr L, Color c)
        {
            PushValueTable(L, "Color", new string[] { "r", "g", "b", "a" }, new float[] { c.r, c.g, c.b, c.a });
        }

        internal static void PushQuaternion(IntPtr L, Quaternion q)
        {
            PushValueTable(L, "Quaternion", new string[] { "x", "y", "z", "w" }, new float[] { q.x, q.y, q.z, q.w });
        }

        // The object as userdata (nil for null or a destroyed engine object).
        public static void PushObject(IntPtr L, object obj)
        {
            Lua l = Lua.FromIntPtr(L);
            UnityEngine.Object uo = obj as UnityEngine.Object;
            if (obj == null || (uo is not null && uo == null))
            {
                l.PushNil();
                return;
            }
            LuaState.Get(L).PushUserObject(l, obj);
        }

        public static void PushSealed<T>(IntPtr L, T obj)
        {
            PushObject(L, obj);
        }

        public static void PushValue<T>(IntPtr L, T value) where T : struct
        {
            PushObject(L, value);
        }

        // The C# object a userdata stands for; null for any other value.
        public static object ToObject(IntPtr L, int stackPos)
        {
            Lua l = Lua.FromIntPtr(L);
            if (!IsObject(l, stackPos))
            {
                return null;
            }
            int id = System.Runtime.InteropServices.Marshal.ReadInt32(l.ToUserData(stackPos));
            return LuaState.Get(L).translator.GetObject(id);
        }

        public static string ToString(IntPtr L, int stackPos)
        {
            Lua l = Lua.FromIntPtr(L);
            LuaType t = l.Type(stackPos);
            if (t == LuaType.String || t == LuaType.Number)
            {
                return l.ToString(stackPos, false);
            }
            if (t == LuaType.UserData)
            {
                return ToObject(L, stackPos) as string;
            }
            return null;
        }

        public static LuaFunction ToLuaFunction(IntPtr L, int stackPos)
        {
            Lua l = Lua.FromIntPtr(L);
            if (l.Type(stackPos) != LuaType.Function)
            {
                return null;
            }
            l.PushCopy(stackPos);
            return new LuaFunction(l.Ref(LuaRegistry.Index), LuaState.Get(L));
        }

        public static LuaTable ToLuaTable(IntPtr L, int stackPos)
        {
            Lua l = Lua.FromIntPtr(L);
            if (l.Type(stackPos) != LuaType.Table)
            {
                return null;
            }
            l.PushCopy(stackPos);
            return new LuaTable(l.Ref(LuaRegistry.Index), LuaState.Get(L));
        }

        public static Vector3 ToVector3(IntPtr L, int stackPos)
        {
            float[] f = ReadFields(L, stackPos, "x", "y", "z");
            return new Vector3(f[0], f[1], f[2]);
        }

        public static Quaternion ToQuaternion(IntPtr L, int stackPos)
        {
            float[] f = ReadFields(L, stackPos, "x", "y", "z", "w");
            return new Quaternion(f[0], f[1], f[2], f[3]);
        }

        public static Color ToColor(IntPtr L, int stackPos)
        {
            float[] f = ReadFields(L, stackPos, "r", "g", "b", "a");
            return new Color(f[0], f[1], f[2], f[3]);
        }

        internal static Vector2 ToVector2(IntPtr L, int stackPos)
        {
            float[] f = ReadFields(L, stackPos, "x", "y");
            return new Vector2(f[0], f[1]);
        }

        // Any Lua value as a C# object: nil null, a number double, a string, a boolean, a table a
        // LuaTable (or the value type its metatable names), a function a LuaFunction, a userdata
        // its object.
        public static object ToVarObject(IntPtr L, int stackPos)
        {
            Lua l = Lua.FromIntPtr(L);
            switch (l.Type(stackPos))
            {
                case LuaType.Number:
                    return l.ToNumber(stackPos);
                case LuaType.String:
                    return l.ToString(stackPos, false);
                case LuaType.Boolean:
                    return l.ToBoolean(stackPos);
                case LuaType.Table:
                    string valueType = ValueTypeOf(l, stackPos);
                    if (valueType == "Vector3") return ToVector3(L, stackPos);
                    if (valueType == "Vector2") return ToVector2(L, stackPos);
                    if (valueType == "Quaternion") return ToQuaternion(L, stackPos);
                    if (valueType == "Color") return ToColor(L, stackPos);
                    return ToLuaTable(L, stackPos);
                case LuaType.Function:
                    return ToLuaFunction(L, stackPos);
                case LuaType.UserData:
                    return ToObject(L, stackPos);
            }
            return null;
        }

        // The Lua value at stackPos as a C# value of type t (Invoke's result, a delegate's return).
        internal static object ToValue(IntPtr L, int stackPos, Type t)
        {
            Type u = Nullable.GetUnderlyingType(t);
            if (u != null)
            {
                return ToVarObject(L, stackPos) == null ? null : ToValue(L, stackPos, u);
            }
            if (t == typeof(Vector3)) return ToVector3(L, stackPos);
            if (t == typeof(Vector2)) return ToVector2(L, stackPos);
            if (t == typeof(Quaternion)) return ToQuaternion(L, stackPos);
            if (t == typeof(Color)) return ToColor(L, stackPos);
            if (t == typeof(byte[]) && Lua.FromIntPtr(L).Type(stackPos) == LuaType.String)
            {
                return Lua.FromIntPtr(L).ToBuffer(stackPos, false);
            }
            return ChangeType(ToVarObject(L, stackPos), t);
        }

        internal static object ChangeType(object v, Type t)
        {
            if (v == null)
            {
                return t.IsValueType ? Activator.CreateInstance(t) : null;
            }
            if (t.IsInstanceOfType(v))
            {
                return v;
            }
            if (v is double)
            {
                double d = (double)v;
                if (t.IsEnum)
                {
                    return Enum.ToObject(t, (long)d);
                }
                if (t == typeof(float) || t == typeof(double) || t == typeof(decimal))
                {
                    return Convert.ChangeType(d, t);
                }
                if (t.IsPrimitive && t != typeof(bool) && t != typeof(char))
                {
                    return Convert.ChangeType(Math.Truncate(d), t);
                }
                if (t == typeof(string))
                {
                    return d.ToString();
                }
            }
            throw new LuaException(string.Format("cannot convert a {0} to {1}", v.GetType().Name, TypeName(t)));
        }

        // Whether the value is a userdata of this state's translator (its metatable is a class table).
        internal static bool IsObject(Lua l, int stackPos)
        {
            if (l.Type(stackPos) != LuaType.UserData)
            {
                return false;
            }
            if (!l.GetMetaTable(stackPos))
            {
                return false;
            }
            l.PushLightUserData(LuaState.ClassTag);
            l.RawGet(-2);
            bool ours = l.ToBoolean(-1);
            l.Pop(2);
            return ours;
        }

        internal static string TypeName(Type t)
        {
            return (t.FullName ?? t.Name).Replace('+', '.');
        }

        internal static LuaException TypeError(IntPtr L, int stackPos, string expected)
        {
            Lua l = Lua.FromIntPtr(L);
            string got;
            object obj = ToObject(L, stackPos);
            if (obj != null)
            {
                got = TypeName(obj.GetType());
            }
            else
            {
                got = l.TypeName(l.Type(stackPos));
            }
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", stackPos, expected, got));
        }

        private static void PushValueTable(IntPtr L, string className, string[] keys, float[] values)
        {
            Lua l = Lua.FromIntPtr(L);
            l.CreateTable(0, keys.Length);
            for (int i = 0; i < keys.Length; i++)
            {
                l.PushString(keys[i]);
                LuaState.PushNumber(l, values[i]);
                l.RawSet(-3);
            }
            PushGlobal(l, className);
            if (l.Type(-1) == LuaType.Table)
            {
                l.SetMetaTable(-2);
            }
            else
            {
                l.Pop(1);
            }
        }

        private static float[] ReadFields(IntPtr L, int stackPos, params string[] keys)
        {
            Lua l = Lua.FromIntPtr(L);
            float[] f = new float[keys.Length];
            if (l.Type(stackPos) != LuaType.Table)
            {
                return f;
            }
            int t = l.AbsIndex(stackPos);
            for (int i = 0; i < keys.Length; i++)
            {
                l.PushString(keys[i]);
                l.RawGet(t);
                f[i] = (float)l.ToNumber(-1);
                l.Pop(1);
            }
            return f;
        }

        // The name of the value class (Vector3, Vector2, Quaternion, Color) whose Lua table is the
        // table's metatable, or null.
        private static string ValueTypeOf(Lua l, int stackPos)
        {
            int t = l.AbsIndex(stackPos);
            if (!l.GetMetaTable(t))
            {
                return null;
            }
            string[] names = { "Vector3", "Vector2", "Quaternion", "Color" };
            foreach (string name in names)
            {
                PushGlobal(l, name);
                bool same = l.Type(-1) == LuaType.Table && l.RawEqual(-1, -2);
                l.Pop(1);
                if (same)
                {
                    l.Pop(1);
                    return name;
                }
            }
            l.Pop(1);
            return null;
        }

        private static void PushGlobal(Lua l, string name)
        {
            l.RawGetInteger(LuaRegistry.Index, (long)LuaRegistryIndex.Globals);
            l.PushString(name);
            l.RawGet(-2);
            l.Remove(-2);
        }
    }
}
