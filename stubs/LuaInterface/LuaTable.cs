// Stand-in for tolua's LuaInterface.LuaTable: a Lua table seen from C#. The indexers read and write
// it as Lua code would (metatables included); values come back as ToLua.ToVarObject gives them
// (numbers as double, tables and functions as new LuaTable/LuaFunction handles).
using KeraLua;

namespace LuaInterface
{
    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(int reference, LuaState state) : base(reference, state)
        {
        }

        public object this[string key]
        {
            get { return GetValue(key); }
            set { SetValue(key, value); }
        }

        public object this[int key]
        {
            get { return GetValue(key); }
            set { SetValue(key, value); }
        }

        // The border of the array part, as Lua's # without metamethods.
        public int Length
        {
            get
            {
                Lua l = luaState.lua;
                Push();
                int n = (int)l.RawLen(-1);
                l.Pop(1);
                return n;
            }
        }

        // The values t[1] .. t[#t].
        public object[] ToArray()
        {
            Lua l = luaState.lua;
            Push();
            int n = (int)l.RawLen(-1);
            object[] list = new object[n];
            for (int i = 0; i < n; i++)
            {
                l.RawGetInteger(-1, i + 1);
                list[i] = ToLua.ToVarObject(luaState.L, -1);
                l.Pop(1);
            }
            l.Pop(1);
            return list;
        }

        // The function stored under that key, or null.
        public LuaFunction GetLuaFunction(string name)
        {
            object v = GetValue(name);
            LuaFunction func = v as LuaFunction;
            if (func == null)
            {
                (v as LuaBaseRef)?.Dispose();
            }
            return func;
        }

        private object GetValue(object key)
        {
            Lua l = luaState.lua;
            int top = l.GetTop();
            luaState.PushRt("get");
            Push();
            ToLua.Push(luaState.L, key);
            luaState.CheckedCall(2, 1);
            object v = ToLua.ToVarObject(luaState.L, -1);
            l.SetTop(top);
            return v;
        }

        private void SetValue(object key, object value)
        {
            luaState.PushRt("set");
            Push();
            ToLua.Push(luaState.L, key);
            ToLua.Push(luaState.L, value);
            luaState.CheckedCall(3, 0);
        }
    }
}
