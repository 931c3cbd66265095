// Stands in for tolua's LuaState: one Lua 5.4 state (created through KeraLua) with tolua's registration
// API (modules, classes, enums, static libs, preload), the C# object table, and the call entry points.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using static LuaInterface.LuaNative;

namespace LuaInterface
{
    public partial class LuaState : IDisposable
    {
        internal IntPtr L;
        KeraLua.Lua _lua;
        internal int rtRef, wrapRef, tracebackRef, uboxRef, linkRef, newclassRef;
        readonly int[] _vtRefs = new int[8];

        // C# objects referenced from Lua: userdata hold an index into _objs
        readonly List<object> _objs = new List<object> { null };
        readonly Stack<int> _free = new Stack<int>();
        readonly Dictionary<object, int> _objMap = new Dictionary<object, int>(new ObjComparer());

        // registered types and the registration cursor
        readonly Dictionary<Type, int> _metaRefs = new Dictionary<Type, int>();
        readonly Dictionary<Type, int> _metaCache = new Dictionary<Type, int>();
        readonly Dictionary<Type, List<int>> _pendingBase = new Dictionary<Type, List<int>>();
        readonly Dictionary<Type, string> _preloadTypes = new Dictionary<Type, string>();
        readonly List<string> _path = new List<string>();
        readonly Stack<ClassInfo> _classes = new Stack<ClassInfo>();
        int _moduleDepth;

        struct ClassInfo { public Type type; public Type baseType; public int reference; }

        static readonly Dictionary<IntPtr, LuaState> s_states = new Dictionary<IntPtr, LuaState>();
        static LuaState s_first;
        static IntPtr s_lastL;
        static LuaState s_last;

        public LuaState()
        {
            _lua = new KeraLua.Lua(true);
            L = _lua.Handle;
            s_states[L] = this;
            if (s_first == null) s_first = this;

            byte[] src = System.Text.Encoding.UTF8.GetBytes(RuntimeLua.Source);
            if (LoadBuffer(L, src, "=tolua") != 0 || lua_pcall(L, 0, 1, 0) != 0)
                throw new LuaException(ToStringRaw(L, -1));
            rtRef = luaL_ref(L, LUA_REGISTRYINDEX);
            wrapRef = RtRef("wrap");
            tracebackRef = RtRef("traceback");
            uboxRef = RtRef("ubox");
            linkRef = RtRef("link");
            newclassRef = RtRef("newclass");
            for (int i = 1; i <= 7; i++) _vtRefs[i] = RtRef("vt" + i);

            PushRt();
            PushCSFunction(L, new LuaCSFunction(Collect));
            RawSetField(L, -2, "gc");
            PushCSFunction(L, new LuaCSFunction(GetTypeByName));
            RawSetField(L, -2, "gettype");
            PushCSFunction(L, new LuaCSFunction(Print));
            RawSetField(L, -2, "log");
            lua_pop(L, 1);
            AddSearcher();
            OpenBaseLibs();
        }

        int RtRef(string name)
        {
            PushRt();
            RawGetField(L, -1, name);
            int r = luaL_ref(L, LUA_REGISTRYINDEX);
            lua_pop(L, 1);
            return r;
        }

        void PushRt() { lua_rawgeti(L, LUA_REGISTRYINDEX, rtRef); }

        internal void PushValueTypeMeta(IntPtr l, int kind) { lua_rawgeti(l, LUA_REGISTRYINDEX, _vtRefs[kind]); }

        public static LuaState Get(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero) return s_first;
            if (ptr == s_lastL && s_last != null) return s_last;
            LuaState state;
            if (!s_states.TryGetValue(ptr, out state))
            {
                lua_rawgeti(ptr, LUA_REGISTRYINDEX, LUA_RIDX_MAINTHREAD);
                IntPtr main = lua_tothread(ptr, -1);
                lua_pop(ptr, 1);
                s_states.TryGetValue(main, out state);
            }
            s_lastL = ptr;
            s_last = state;
            return state;
        }

        public void Dispose()
        {
            if (_lua == null) return;
            s_states.Remove(L);
            if (s_first == this)
            {
                s_first = null;
                foreach (var s in s_states.Values) { s_first = s; break; }
            }
            s_last = null;
            s_lastL = IntPtr.Zero;
            _lua.Dispose();
            _lua = null;
            L = IntPtr.Zero;
            _objs.Clear();
            _objMap.Clear();
        }

        // ---- C functions: every one goes through Dispatch and the Lua trampoline rt.wrap ----

        // every registered function stays reachable here; Lua holds its index
        static readonly List<LuaCSFunction> s_funcs = new List<LuaCSFunction>();
        [ThreadStatic] internal static string s_error;

        static unsafe IntPtr DispatchPtr
        {
            get { return (IntPtr)(delegate* unmanaged[Cdecl]<IntPtr, int>)&Dispatch; }
        }

        /// <summary>
        /// A failing C# function comes back to Lua as false and a message, and the Lua trampoline
        /// rt.wrap raises the error on the Lua side. In tolua, the wrapped C function raises the
        /// Lua error itself.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int Dispatch(IntPtr L)
        {
            int n;
            try
            {
                n = s_funcs[(int)ToInteger(L, lua_upvalueindex(1))](L);
            }
            catch (Exception e)
            {
                n = LuaDLL.toluaL_exception(L, e);
            }
            string err = s_error;
            if (err != null || n < 0)
            {
                s_error = null;
                lua_settop(L, 0);
                lua_pushboolean(L, 0);
                PushString(L, err ?? "error in C# function");
                return 2;
            }
            int top = lua_gettop(L);
            if (n > top) n = top;
            lua_checkstack(L, 1);
            lua_pushboolean(L, 1);
            lua_insert(L, -(n + 1));
            return n + 1;
        }

        /// <summary>Pushes fn as a Lua function (a trampoline that turns a C# error into a Lua error).</summary>
        internal void PushCSFunction(IntPtr l, LuaCSFunction fn)
        {
            int id;
            lock (s_funcs)
            {
                id = s_funcs.Count;
                s_funcs.Add(fn);
            }
            lua_rawgeti(l, LUA_REGISTRYINDEX, wrapRef);
            lua_pushinteger(l, id);
            lua_pushcclosure(l, DispatchPtr, 1);
            lua_pcall(l, 1, 1, 0);
        }

        // ---- object table ----

        sealed class ObjComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) { return a is Enum ? a.Equals(b) : ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return o is Enum ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o); }
        }

        const int Magic = 0x7a1c;

        internal unsafe void PushUserData(IntPtr l, object o)
        {
            Type t = o.GetType();
            bool intern = !t.IsValueType || t.IsEnum;
            int idx;
            if (intern && _objMap.TryGetValue(o, out idx))
            {
                lua_rawgeti(l, LUA_REGISTRYINDEX, uboxRef);
                if (lua_rawgeti(l, -1, idx) == LUA_TUSERDATA)
                {
                    lua_remove(l, -2);
                    return;
                }
                lua_pop(l, 2);
            }
            else
            {
                if (_free.Count > 0) { idx = _free.Pop(); _objs[idx] = o; }
                else { idx = _objs.Count; _objs.Add(o); }
                if (intern) _objMap[o] = idx;
            }
            int* p = (int*)lua_newuserdatauv(l, (UIntPtr)8, 0);
            p[0] = idx;
            p[1] = Magic;
            int meta = GetMetaRef(t, l);
            if (meta > 0)
            {
                lua_rawgeti(l, LUA_REGISTRYINDEX, meta);
                lua_setmetatable(l, -2);
            }
            if (intern)
            {
                lua_rawgeti(l, LUA_REGISTRYINDEX, uboxRef);
                lua_pushvalue(l, -2);
                lua_rawseti(l, -2, idx);
                lua_pop(l, 1);
            }
        }

        /// <summary>Index held by the userdata at pos, or -1 when it is not one of ours.</summary>
        internal static unsafe int UserDataIndex(IntPtr l, int pos)
        {
            if (lua_type(l, pos) != LUA_TUSERDATA) return -1;
            int* p = (int*)lua_touserdata(l, pos);
            if (p == null || p[1] != Magic) return -1;
            return p[0];
        }

        internal object GetObject(int idx)
        {
            return idx > 0 && idx < _objs.Count ? _objs[idx] : null;
        }

        internal void SetObject(int idx, object o)
        {
            if (idx > 0 && idx < _objs.Count) _objs[idx] = o;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Collect(IntPtr L)
        {
            int idx = UserDataIndex(L, 1);
            LuaState state = Get(L);
            if (idx <= 0 || state == null || idx >= state._objs.Count) return 0;
            lua_rawgeti(L, LUA_REGISTRYINDEX, state.uboxRef);
            int t = lua_rawgeti(L, -1, idx);
            lua_pop(L, 2);
            if (t != LUA_TNIL) return 0;   // a newer userdata now stands for this object
            object o = state._objs[idx];
            if (o != null) state._objMap.Remove(o);
            state._objs[idx] = null;
            state._free.Push(idx);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Print(IntPtr L)
        {
            string msg = ToStringRaw(L, 1);
            string stack = "";
            if (Debugger.logger != null)
            {
                luaL_traceback(L, L, null, 3);
                stack = ToStringRaw(L, -1);
                lua_pop(L, 1);
            }
            Debugger.Write(msg, stack, UnityEngine.LogType.Log);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetTypeByName(IntPtr L)
        {
            string name = ToStringRaw(L, 1);
            Type t = Type.GetType(name);
            if (t == null)
            {
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    t = asm.GetType(name);
                    if (t != null) break;
                }
            }
            ToLua.Push(L, t);
            return 1;
        }

        // ---- metatables of types ----

        internal int GetMetaRef(Type t, IntPtr l)
        {
            int r;
            if (_metaCache.TryGetValue(t, out r)) return r;
            r = FindMetaRef(t, l);
            _metaCache[t] = r;
            return r;
        }

        /// <summary>l: the running thread, to load a preloaded type on (Zero: no preload).</summary>
        int FindMetaRef(Type t, IntPtr l)
        {
            int r;
            for (Type x = t; x != null && x != typeof(object); x = x.BaseType)
            {
                if (_metaRefs.TryGetValue(x, out r)) return r;
                if (x.IsGenericType && !x.IsGenericTypeDefinition && _metaRefs.TryGetValue(x.GetGenericTypeDefinition(), out r)) return r;
                string pre;
                if (l != IntPtr.Zero && _preloadTypes.TryGetValue(x, out pre))
                {
                    _preloadTypes.Remove(x);
                    RequireQuiet(l, pre);
                    if (_metaRefs.TryGetValue(x, out r)) return r;
                }
            }
            foreach (Type i in t.GetInterfaces())
            {
                if (_metaRefs.TryGetValue(i, out r)) return r;
            }
            return _metaRefs.TryGetValue(typeof(object), out r) ? r : 0;
        }

        static void RequireQuiet(IntPtr l, string name)
        {
            int top = lua_gettop(l);
            PushGlobal(l, "require");
            PushString(l, name);
            lua_pcall(l, 1, 0, 0);
            lua_settop(l, top);
        }

        public int GetMetaReference(Type t)
        {
            int r;
            return _metaRefs.TryGetValue(t, out r) ? r : FindMetaRef(t, IntPtr.Zero);
        }

        // ---- registration ----

        string FullName(string name)
        {
            string prefix = string.Join(".", _path.FindAll(s => !string.IsNullOrEmpty(s)));
            return prefix.Length == 0 ? name : prefix + "." + name;
        }

        /// <summary>Leaves t[name] (a class-like table, created if absent) on the stack; t is at the top.</summary>
        void PushSubTable(string name, string fullName)
        {
            lua_checkstack(L, 8);
            PushString(L, name);
            if (lua_rawget(L, -2) == LUA_TTABLE) return;
            lua_pop(L, 1);
            NewClassTable(fullName);
            PushString(L, name);
            lua_pushvalue(L, -2);
            lua_rawset(L, -4);
        }

        void NewClassTable(string fullName)
        {
            lua_rawgeti(L, LUA_REGISTRYINDEX, newclassRef);
            PushString(L, fullName);
            lua_pcall(L, 1, 1, 0);
        }

        public bool BeginModule(string name)
        {
            if (name == null)
            {
                lua_rawgeti(L, LUA_REGISTRYINDEX, 2);   // LUA_RIDX_GLOBALS
                _path.Add("");
            }
            else
            {
                PushSubTable(name, FullName(name));
                _path.Add(name);
            }
            _moduleDepth++;
            return true;
        }

        public void EndModule()
        {
            lua_pop(L, 1);
            _path.RemoveAt(_path.Count - 1);
            if (--_moduleDepth == 0) LinkPending();
        }

        public int BeginClass(Type t, Type baseType, string name = null)
        {
            if (name == null) name = t.Name;
            lua_checkstack(L, 8);
            int r;
            if (!_metaRefs.TryGetValue(t, out r))
            {
                NewClassTable(FullName(name));
                PushString(L, "__gc");
                PushRt();
                RawGetField(L, -1, "gc");
                lua_remove(L, -2);
                lua_rawset(L, -3);
                r = luaL_ref(L, LUA_REGISTRYINDEX);
                _metaRefs[t] = r;
                _metaCache.Clear();
                lua_rawgeti(L, LUA_REGISTRYINDEX, r);
                PushString(L, ".type");
                ToLua.Push(L, t);
                lua_rawset(L, -3);
            }
            else
            {
                lua_rawgeti(L, LUA_REGISTRYINDEX, r);
            }
            if (lua_gettop(L) > 1 && lua_type(L, -2) == LUA_TTABLE)
            {
                PushString(L, name);
                lua_pushvalue(L, -2);
                lua_rawset(L, -4);
            }
            _classes.Push(new ClassInfo { type = t, baseType = baseType, reference = r });
            _path.Add(name);
            return r;
        }

        public void EndClass()
        {
            ClassInfo c = _classes.Pop();
            _path.RemoveAt(_path.Count - 1);
            lua_pop(L, 1);
            if (c.type == null) return;
            _metaCache.Clear();
            if (c.baseType != null)
            {
                int b;
                if (_metaRefs.TryGetValue(c.baseType, out b)) Link(c.reference, b);
                else
                {
                    List<int> list;
                    if (!_pendingBase.TryGetValue(c.baseType, out list)) _pendingBase[c.baseType] = list = new List<int>();
                    list.Add(c.reference);
                }
            }
            List<int> waiting;
            if (_pendingBase.TryGetValue(c.type, out waiting))
            {
                foreach (int child in waiting) Link(child, c.reference);
                _pendingBase.Remove(c.type);
            }
        }

        void Link(int child, int parent)
        {
            if (child == parent) return;
            lua_rawgeti(L, LUA_REGISTRYINDEX, linkRef);
            lua_rawgeti(L, LUA_REGISTRYINDEX, child);
            lua_rawgeti(L, LUA_REGISTRYINDEX, parent);
            if (lua_pcall(L, 2, 0, 0) != 0) lua_pop(L, 1);
        }

        /// <summary>A class whose base type was never registered inherits from its nearest registered ancestor.</summary>
        void LinkPending()
        {
            foreach (var kv in _pendingBase)
            {
                int b = FindMetaRef(kv.Key, IntPtr.Zero);
                if (b > 0) foreach (int child in kv.Value) Link(child, b);
            }
        }

        public void BeginEnum(Type t, string name = null)
        {
            BeginClass(t, typeof(Enum), name);
        }

        public void EndEnum()
        {
            EndClass();
        }

        public void BeginStaticLibs(string name)
        {
            PushSubTable(name, FullName(name));
            _classes.Push(new ClassInfo { reference = -1 });
            _path.Add(name);
        }

        public void EndStaticLibs()
        {
            EndClass();
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            PushString(L, name);
            PushCSFunction(L, func);
            lua_rawset(L, -3);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            if (get != null) RegAccessor(".get", name, get);
            if (set != null) RegAccessor(".set", name, set);
        }

        void RegAccessor(string table, string name, LuaCSFunction fn)
        {
            PushString(L, table);
            if (lua_rawget(L, -2) != LUA_TTABLE)
            {
                lua_pop(L, 1);
                lua_createtable(L, 0, 4);
                PushString(L, table);
                lua_pushvalue(L, -2);
                lua_rawset(L, -4);
            }
            PushString(L, name);
            PushCSFunction(L, fn);
            lua_rawset(L, -3);
            lua_pop(L, 1);
        }

        public void RegConstant(string name, double d)
        {
            PushString(L, name);
            PushNumber(L, d);
            lua_rawset(L, -3);
        }

        public void BeginPreLoad()
        {
            PushGlobal(L, "package");
            RawGetField(L, -1, "preload");
            lua_remove(L, -2);
        }

        public void AddPreLoad(string name, LuaCSFunction func, Type type)
        {
            PushCSFunction(L, func);
            RawSetField(L, -2, name);
            if (type != null) _preloadTypes[type] = name;
        }

        public void EndPreLoad()
        {
            lua_pop(L, 1);
        }

        public int BeginPreModule(string name)
        {
            lua_rawgeti(L, LUA_REGISTRYINDEX, 2);
            string full = "";
            foreach (string part in name.Split('.'))
            {
                full = full.Length == 0 ? part : full + "." + part;
                PushSubTable(part, full);
                lua_remove(L, -2);
            }
            _path.Add(name);
            _moduleDepth++;
            return lua_gettop(L);
        }

        public void EndPreModule(IntPtr l, int reference)
        {
            EndModule();
            lua_rawgeti(l, LUA_REGISTRYINDEX, reference);
        }

        // ---- running code ----

        void AddSearcher()
        {
            byte[] chunk = System.Text.Encoding.UTF8.GetBytes("table.insert(package.searchers, 2, ...)");
            LoadBuffer(L, chunk, "=searcher");
            PushCSFunction(L, new LuaCSFunction(Searcher));
            lua_pcall(L, 1, 0, 0);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Searcher(IntPtr L)
        {
            string name = ToStringRaw(L, 1);
            byte[] bytes = LuaFileUtils.Instance.ReadFile(name);
            if (bytes == null)
            {
                PushString(L, "\n\tno file '" + name + "' in LuaFileUtils search paths");
                return 1;
            }
            if (LoadBuffer(L, bytes, "@" + name) != 0)
                throw new LuaException(ToStringRaw(L, -1));
            PushString(L, name);
            return 2;
        }

        internal void PushTraceback(IntPtr l) { lua_rawgeti(l, LUA_REGISTRYINDEX, tracebackRef); }

        /// <summary>Calls the function below nargs arguments on the stack; throws LuaException on a Lua error.</summary>
        internal void Call(int nargs, int nresults)
        {
            int fn = lua_gettop(L) - nargs;
            PushTraceback(L);
            lua_insert(L, fn);
            if (lua_pcall(L, nargs, nresults, fn) != 0)
            {
                string msg = ToStringRaw(L, -1) ?? "unknown Lua error";
                lua_settop(L, fn - 1);
                throw new LuaException(msg);
            }
            lua_remove(L, fn);
        }

        void CheckAlive()
        {
            if (L == IntPtr.Zero) throw new LuaException("LuaState has been disposed");
        }

        public void DoString(string chunk, string chunkName = "LuaState.cs")
        {
            CheckAlive();
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(chunk);
            Run(bytes, "@" + chunkName);
        }

        public void DoFile(string fileName)
        {
            CheckAlive();
            byte[] bytes = LuaFileUtils.Instance.ReadFile(fileName);
            if (bytes == null) throw new LuaException("cannot open " + fileName);
            Run(bytes, "@" + fileName);
        }

        void Run(byte[] bytes, string chunkName)
        {
            int top = lua_gettop(L);
            if (LoadBuffer(L, bytes, chunkName) != 0)
            {
                string msg = ToStringRaw(L, -1);
                lua_settop(L, top);
                throw new LuaException(msg);
            }
            Call(0, 0);
            lua_settop(L, top);
        }

        public void Require(string fileName)
        {
            CheckAlive();
            int top = lua_gettop(L);
            PushGlobal(L, "require");
            PushString(L, fileName);
            Call(1, 0);
            lua_settop(L, top);
        }

        public bool LuaCheckStack(int args)
        {
            CheckAlive();
            return lua_checkstack(L, args) != 0;
        }

        /// <summary>Pushes the value at a dotted global path (nil if a part is missing).</summary>
        bool PushPath(string fullPath)
        {
            CheckAlive();
            string[] parts = fullPath.Split('.');
            lua_rawgeti(L, LUA_REGISTRYINDEX, 2);
            for (int i = 0; i < parts.Length; i++)
            {
                int t = lua_type(L, -1);
                if (t != LUA_TTABLE && t != LUA_TUSERDATA)
                {
                    lua_pop(L, 1);
                    lua_pushnil(L);
                    return false;
                }
                if (t == LUA_TTABLE) RawGetField(L, -1, parts[i]);
                else lua_pushnil(L);
                lua_remove(L, -2);
            }
            return true;
        }

        /// <summary>
        /// Each call looks the path up again and makes a new LuaFunction holding a new registry
        /// reference. tolua's LuaState instead keeps the functions it hands out in a map keyed by
        /// name and returns the same one while it is still alive.
        /// </summary>
        public LuaFunction GetFunction(string name, bool beLogMiss = true)
        {
            PushPath(name);
            if (lua_type(L, -1) == LUA_TFUNCTION)
                return new LuaFunction(luaL_ref(L, LUA_REGISTRYINDEX), this);
            lua_pop(L, 1);
            if (beLogMiss) Debugger.Log("Lua function {0} not exists", name);
            return null;
        }

        public object this[string fullPath]
        {
            get
            {
                PushPath(fullPath);
                object o = ToLua.ToVarObject(L, -1);
                lua_pop(L, 1);
                return o;
            }
            set
            {
                CheckAlive();
                int top = lua_gettop(L);
                int dot = fullPath.LastIndexOf('.');
                if (dot < 0) lua_rawgeti(L, LUA_REGISTRYINDEX, 2);
                else PushPath(fullPath.Substring(0, dot));
                if (lua_type(L, -1) == LUA_TTABLE)
                {
                    ToLua.Push(L, value);
                    RawSetField(L, -2, fullPath.Substring(dot + 1));
                }
                lua_settop(L, top);
            }
        }

    }
}
