// Stand-in for tolua's LuaInterface.LuaState: one Lua 5.4 state of the KeraLua package, with the
// registration calls the generated *Wrap.cs bindings make. A bound class is a Lua table placed under
// its name in the globals (namespace and outer classes as nested tables): RegFunction and
// RegConstant put functions and constants on it, RegVar a getter and setter; it is also the
// metatable of its objects' userdata, whose __index/__newindex look a name up as a field, then a
// getter or setter, then in the base class's table. C# functions run through a trampoline that turns
// their errors (luaL_throw, toluaL_exception, a stray exception) into Lua errors raised on the Lua
// side, so no error unwinds through managed frames.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        // The class machinery, run once per state. It gets the error tag, the class tag and the
        // userdata's __gc and __eq functions, and returns its helpers.
        private const string Runtime = @"
local ERR, TAG, gcfn, eqfn, searcher = ...
local rawget, rawset, rawequal, setmetatable, error, type, tostring = rawget, rawset, rawequal, setmetatable, error, type, tostring
local format, gmatch, traceback = string.format, string.gmatch, debug.traceback
local GET, SET, BASE = {}, {}, {}

-- A C# function returns ERR and a message when it fails; the error is raised here, at the level of
-- the Lua code that called it.
local function check(first, ...)
    if rawequal(first, ERR) then
        error((...), 2)
    end
    return first, ...
end

local function wrap(f)
    return function(...)
        return check(f(...))
    end
end

local rt = {}
rt.ubox = setmetatable({}, {__mode = 'v'})
rt.wrap = wrap

function rt.newclass(name)
    local cls = {}
    cls[GET] = {}
    cls[SET] = {}
    cls[TAG] = true
    cls.__name = name
    local function index(t, k)
        local c = cls
        repeat
            local v = rawget(c, k)
            if v ~= nil then return v end
            local g = rawget(c, GET)[k]
            if g ~= nil then return g(t) end
            c = rawget(c, BASE)
        until c == nil
        return nil
    end
    local function newindex(t, k, v)
        local c = cls
        repeat
            local s = rawget(c, SET)[k]
            if s ~= nil then return s(t, v) end
            c = rawget(c, BASE)
        until c == nil
        error(format('field or property %s does not exist', tostring(k)), 2)
    end
    cls.__index = index
    cls.__newindex = newindex
    cls.__gc = gcfn
    cls.__eq = eqfn
    return setmetatable(cls, {__index = index, __newindex = newindex})
end

function rt.setbase(cls, base)
    rawset(cls, BASE, base)
end

function rt.regfunc(t, name, f)
    rawset(t, name, wrap(f))
end

function rt.regvar(cls, name, get, set)
    if get ~= nil then rawget(cls, GET)[name] = wrap(get) end
    if set ~= nil then rawget(cls, SET)[name] = wrap(set) end
end

function rt.place(path, value)
    local t = _G
    for part, dot in gmatch(path, '([^%.]+)(%.?)') do
        if dot == '' then
            rawset(t, part, value)
        else
            local n = rawget(t, part)
            if n == nil then
                n = {}
                rawset(t, part, n)
            end
            t = n
        end
    end
end

function rt.getpath(name)
    local v = _G
    for part in gmatch(name, '[^%.]+') do
        local tv = type(v)
        if tv ~= 'table' and tv ~= 'userdata' then return nil end
        v = v[part]
    end
    return v
end

function rt.get(t, k)
    return t[k]
end

function rt.set(t, k, v)
    t[k] = v
end

function rt.traceback(msg)
    if type(msg) ~= 'string' then msg = tostring(msg) end
    return traceback(msg, 2)
end

function rt.addsearcher()
    table.insert(package.searchers, 2, wrap(searcher))
end

return rt
";

        internal static readonly IntPtr ErrTag = new IntPtr(0x7E51);
        internal static readonly IntPtr ClassTag = new IntPtr(0x7E52);

        private static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        private static readonly KeraLua.LuaFunction gcFunction = GcObject;
        private static readonly KeraLua.LuaFunction eqFunction = EqObject;

        [ThreadStatic]
        private static string pendingError;

        internal Lua lua;
        internal IntPtr L;
        public ObjectTranslator translator = new ObjectTranslator();

        private readonly int rtRef;
        private readonly int uboxRef;
        // Lua table of each type that has one (bound, or a base of a bound type).
        private readonly Dictionary<Type, int> metaMap = new Dictionary<Type, int>();
        // Where RegFunction, RegVar and RegConstant put what they register.
        private readonly Stack<int> regStack = new Stack<int>();
        private readonly Stack<bool> regOwned = new Stack<bool>();
        // The trampolines Lua holds pointers to.
        private readonly List<KeraLua.LuaFunction> functions = new List<KeraLua.LuaFunction>();
        // References that finalizers gave up; released on the Lua thread.
        private readonly ConcurrentQueue<int> deadRefs = new ConcurrentQueue<int>();
        // Delegates made from Lua functions, so the same function and self give the same delegate.
        internal readonly Dictionary<(Type, IntPtr, IntPtr), WeakReference<Delegate>> delegates = new Dictionary<(Type, IntPtr, IntPtr), WeakReference<Delegate>>();
        private bool started;

        public LuaState()
        {
            lua = new Lua(true);
            lua.Encoding = Encoding.UTF8;
            L = lua.Handle;
            lock (states)
            {
                states[L] = this;
            }

            if (lua.LoadString(Runtime, "=LuaInterface") != LuaStatus.OK)
            {
                throw new LuaException(lua.ToString(-1, false));
            }
            lua.PushLightUserData(ErrTag);
            lua.PushLightUserData(ClassTag);
            lua.PushCFunction(gcFunction);
            lua.PushCFunction(eqFunction);
            PushCSFunction(SearchLoader);
            if (lua.PCall(5, 1, 0) != LuaStatus.OK)
            {
                throw new LuaException(lua.ToString(-1, false));
            }
            lua.PushString("ubox");
            lua.RawGet(-2);
            uboxRef = lua.Ref(LuaRegistry.Index);
            rtRef = lua.Ref(LuaRegistry.Index);
            GetClassRef(typeof(object));
        }

        // Opens a library: calls its opener and leaves what it returns on the stack.
        public void OpenLibs(LuaCSFunction open)
        {
            PushRt("wrap");
            PushCSFunction(open);
            CheckedCall(1, 1);
            CheckedCall(0, 1);
        }

        // From here on `require` also finds Lua files through LuaFileUtils.
        public void Start()
        {
            if (started)
            {
                return;
            }
            started = true;
            PushRt("addsearcher");
            CheckedCall(0, 0);
        }

        public void LuaSetTop(int newTop)
        {
            lua.SetTop(newTop);
        }

        public void LuaGetField(int index, string key)
        {
            lua.GetField(index, key);
        }

        public void LuaSetField(int index, string key)
        {
            lua.SetField(index, key);
        }

        public int LuaGC(LuaGCOptions what, int data = 0)
        {
            return lua.GarbageCollector((LuaGC)what, data);
        }

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            int cls = GetClassRef(t, name);
            PushRt("setbase");
            PushRef(cls);
            if (baseType != null)
            {
                PushRef(GetClassRef(baseType));
            }
            else
            {
                lua.PushNil();
            }
            CheckedCall(2, 0);
            Place(ClassPath(t, name), cls);
            PushTarget(cls, false);
        }

        public void EndClass()
        {
            PopTarget();
        }

        public void BeginEnum(Type t)
        {
            BeginClass(t, t.BaseType);
        }

        public void EndEnum()
        {
            PopTarget();
        }

        // A table of static members with no objects behind it.
        public void BeginStaticLibs(string name)
        {
            PushRt("newclass");
            lua.PushString(name);
            CheckedCall(1, 1);
            int lib = lua.Ref(LuaRegistry.Index);
            Place(name, lib);
            PushTarget(lib, true);
        }

        public void EndStaticLibs()
        {
            PopTarget();
        }

        // Functions registered until EndPreLoad go to package.preload: `require` of their name calls them.
        public void BeginPreLoad()
        {
            lua.GetGlobal("package");
            lua.PushString("preload");
            lua.RawGet(-2);
            lua.Remove(-2);
            PushTarget(lua.Ref(LuaRegistry.Index), true);
        }

        public void EndPreLoad()
        {
            PopTarget();
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            PushRt("regfunc");
            PushRef(regStack.Peek());
            lua.PushString(name);
            PushCSFunction(func);
            CheckedCall(3, 0);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            PushRt("regvar");
            PushRef(regStack.Peek());
            lua.PushString(name);
            if (get != null) PushCSFunction(get); else lua.PushNil();
            if (set != null) PushCSFunction(set); else lua.PushNil();
            CheckedCall(4, 0);
        }

        public void RegConstant(string name, double d)
        {
            PushRef(regStack.Peek());
            lua.PushString(name);
            PushNumber(lua, d);
            lua.RawSet(-3);
            lua.Pop(1);
        }

        // The global function of that (dotted) name, or null.
        public LuaFunction GetFunction(string name, bool beLogMiss = true)
        {
            Collect();
            PushRt("getpath");
            lua.PushString(name);
            CheckedCall(1, 1);
            if (lua.Type(-1) == LuaType.Function)
            {
                return new LuaFunction(lua.Ref(LuaRegistry.Index), this);
            }
            lua.Pop(1);
            if (beLogMiss)
            {
                UnityEngine.Debug.Log("Lua function " + name + " not exists");
            }
            return null;
        }

        // The global table of that (dotted) name, or null.
        public LuaTable GetTable(string name, bool beLogMiss = true)
        {
            Collect();
            PushRt("getpath");
            lua.PushString(name);
            CheckedCall(1, 1);
            if (lua.Type(-1) == LuaType.Table)
            {
                return new LuaTable(lua.Ref(LuaRegistry.Index), this);
            }
            lua.Pop(1);
            if (beLogMiss)
            {
                UnityEngine.Debug.Log("Lua table " + name + " not exists");
            }
            return null;
        }

        public void Dispose()
        {
            if (lua == null)
            {
                return;
            }
            lua.Close();
            lock (states)
            {
                states.Remove(L);
            }
            lua = null;
            translator.Clear();
            functions.Clear();
            delegates.Clear();
        }

        // Releases the references whose LuaBaseRef was collected without Dispose.
        internal void Collect()
        {
            int r;
            while (lua != null && deadRefs.TryDequeue(out r))
            {
                lua.Unref(LuaRegistry.Index, r);
            }
        }

        internal void DelayUnref(int reference)
        {
            deadRefs.Enqueue(reference);
        }

        internal void Unref(int reference)
        {
            if (lua != null)
            {
                lua.Unref(LuaRegistry.Index, reference);
            }
        }

        internal static LuaState Get(IntPtr L)
        {
            Lua l = Lua.FromIntPtr(L);
            IntPtr main = l.MainThread.Handle;
            lock (states)
            {
                LuaState state;
                if (!states.TryGetValue(main, out state))
                {
                    throw new LuaException("no LuaState for this Lua thread");
                }
                return state;
            }
        }

        internal void PushRef(int reference)
        {
            lua.RawGetInteger(LuaRegistry.Index, reference);
        }

        // Pushes rt[name].
        internal void PushRt(string name)
        {
            lua.RawGetInteger(LuaRegistry.Index, rtRef);
            lua.PushString(name);
            lua.RawGet(-2);
            lua.Remove(-2);
        }

        // Calls the function below the nargs values on top with a traceback handler; a Lua error
        // becomes a LuaException.
        internal void CheckedCall(int nargs, int nresults)
        {
            int func = lua.GetTop() - nargs;
            PushRt("traceback");
            lua.Insert(func);
            LuaStatus status = lua.PCall(nargs, nresults, func);
            if (status != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                lua.SetTop(func - 1);
                throw new LuaException(msg);
            }
            lua.Remove(func);
        }

        // A Lua number: whole values as integers, as a Lua of one number type shows them.
        internal static void PushNumber(Lua l, double d)
        {
            if (d == Math.Floor(d) && Math.Abs(d) < 9007199254740992.0)
            {
                l.PushInteger((long)d);
            }
            else
            {
                l.PushNumber(d);
            }
        }

        // Pushes a C# function as a Lua C function; its errors come back as (ErrTag, message), which
        // rt.wrap raises.
        internal void PushCSFunction(LuaCSFunction f)
        {
            KeraLua.LuaFunction trampoline = (IntPtr state) => Trampoline(f, state);
            functions.Add(trampoline);
            lua.PushCFunction(trampoline);
        }

        private static int Trampoline(LuaCSFunction f, IntPtr state)
        {
            int n;
            try
            {
                n = f(state);
            }
            catch (Exception e)
            {
                n = LuaDLL.toluaL_exception(state, e);
            }
            if (n >= 0 && pendingError == null)
            {
                return n;
            }
            string msg = pendingError ?? "error in C# function";
            pendingError = null;
            Lua l = Lua.FromIntPtr(state);
            l.CheckStack(2);
            l.PushLightUserData(ErrTag);
            l.PushString(msg);
            return 2;
        }

        // Records the error the running C# function returns with (luaL_throw, toluaL_exception).
        internal static int RaiseError(string msg)
        {
            pendingError = msg ?? "";
            return -1;
        }

        // The searcher `require` uses: a Lua file from LuaFileUtils, loaded as a chunk.
        private static int SearchLoader(IntPtr state)
        {
            Lua l = Lua.FromIntPtr(state);
            string name = l.ToString(1, false);
            string fileName = name.Replace('.', '/') + ".lua";
            byte[] buffer = LuaFileUtils.Instance.ReadFile(fileName);
            if (buffer == null)
            {
                l.PushString("\n\tno file '" + fileName + "' in LuaFileUtils");
                return 1;
            }
            if (l.LoadBuffer(buffer, "@" + fileName) != LuaStatus.OK)
            {
                return RaiseError(l.ToString(-1, false));
            }
            l.PushString(fileName);
            return 2;
        }

        private static int GcObject(IntPtr state)
        {
            try
            {
                Lua l = Lua.FromIntPtr(state);
                IntPtr p = l.ToUserData(1);
                LuaState s;
                lock (states)
                {
                    states.TryGetValue(l.MainThread.Handle, out s);
                }
                if (p != IntPtr.Zero && s != null)
                {
                    s.translator.RemoveObject(System.Runtime.InteropServices.Marshal.ReadInt32(p));
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        private static int EqObject(IntPtr state)
        {
            bool eq = false;
            try
            {
                eq = Equals(ToLua.ToObject(state, 1), ToLua.ToObject(state, 2));
            }
            catch (Exception)
            {
            }
            Lua.FromIntPtr(state).PushBoolean(eq);
            return 1;
        }

        // The Lua table of a type, made (with its base chain) when the type has none yet.
        internal int GetClassRef(Type t, string name = null)
        {
            int cls;
            if (metaMap.TryGetValue(t, out cls))
            {
                return cls;
            }
            PushRt("newclass");
            lua.PushString(name ?? t.Name);
            CheckedCall(1, 1);
            cls = lua.Ref(LuaRegistry.Index);
            metaMap[t] = cls;
            if (t != typeof(object))
            {
                int baseCls = GetClassRef(t.BaseType ?? typeof(object));
                PushRt("setbase");
                PushRef(cls);
                PushRef(baseCls);
                CheckedCall(2, 0);
            }
            return cls;
        }

        // The table of the nearest type, up the object's base types, that has one.
        internal int FindClassRef(Type t)
        {
            int cls;
            for (Type c = t; c != null; c = c.BaseType)
            {
                if (metaMap.TryGetValue(c, out cls))
                {
                    return cls;
                }
            }
            return metaMap[typeof(object)];
        }

        // Pushes the userdata of a C# object: the one Lua already holds for it, or a new one.
        internal void PushUserObject(Lua l, object obj)
        {
            int id = 0;
            bool cached = !obj.GetType().IsValueType && translator.TryGetId(obj, out id);
            if (cached)
            {
                l.RawGetInteger(LuaRegistry.Index, uboxRef);
                l.RawGetInteger(-1, id);
                if (l.Type(-1) == LuaType.UserData)
                {
                    l.Remove(-2);
                    return;
                }
                l.Pop(2);
            }
            id = translator.AddObject(obj);
            IntPtr p = l.NewUserData(4);
            System.Runtime.InteropServices.Marshal.WriteInt32(p, id);
            l.RawGetInteger(LuaRegistry.Index, FindClassRef(obj.GetType()));
            l.SetMetaTable(-2);
            l.RawGetInteger(LuaRegistry.Index, uboxRef);
            l.PushCopy(-2);
            l.RawSetInteger(-2, id);
            l.Pop(1);
        }

        private static string ClassPath(Type t, string name)
        {
            string path = name ?? t.Name;
            for (Type d = t.DeclaringType; d != null; d = d.DeclaringType)
            {
                path = d.Name + "." + path;
            }
            if (!string.IsNullOrEmpty(t.Namespace))
            {
                path = t.Namespace + "." + path;
            }
            return path;
        }

        private void Place(string path, int reference)
        {
            PushRt("place");
            lua.PushString(path);
            PushRef(reference);
            CheckedCall(2, 0);
        }

        private void PushTarget(int reference, bool owned)
        {
            regStack.Push(reference);
            regOwned.Push(owned);
        }

        private void PopTarget()
        {
            int reference = regStack.Pop();
            // A static lib or package.preload stays reachable from the globals.
            if (regOwned.Pop())
            {
                Unref(reference);
            }
        }
    }
}
