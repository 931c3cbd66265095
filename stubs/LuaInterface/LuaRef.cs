// Stands in for tolua's LuaBaseRef, LuaFunction and LuaTable: C# handles on Lua values kept in the registry.
using System;
using System.Collections;
using UnityEngine;
using static LuaInterface.LuaNative;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        public string name = null;
        protected int reference = -1;
        protected LuaState luaState;

        protected LuaBaseRef(int reference, LuaState state)
        {
            this.reference = reference;
            luaState = state;
        }

        /// <summary>Takes a registry reference to the value at pos.</summary>
        protected LuaBaseRef(IntPtr L, int pos)
        {
            luaState = LuaState.Get(L);
            lua_pushvalue(L, pos);
            reference = luaL_ref(L, LUA_REGISTRYINDEX);
        }

        public bool IsAlive
        {
            get { return reference > 0 && luaState != null && luaState.L != IntPtr.Zero; }
        }

        public int GetReference() { return reference; }

        public LuaState GetLuaState() { return luaState; }

        public virtual void Dispose()
        {
            if (IsAlive) luaL_unref(luaState.L, LUA_REGISTRYINDEX, reference);
            reference = -1;
        }

        internal void PushSelf() { lua_rawgeti(luaState.L, LUA_REGISTRYINDEX, reference); }

        public override bool Equals(object o)
        {
            LuaBaseRef r = o as LuaBaseRef;
            if (r == null) return !IsAlive;
            if (!IsAlive || !r.IsAlive) return IsAlive == r.IsAlive;
            if (reference == r.reference && luaState == r.luaState) return true;
            IntPtr L = luaState.L;
            PushSelf();
            r.PushSelf();
            bool eq = lua_rawequal(L, -1, -2) != 0;
            lua_pop(L, 2);
            return eq;
        }

        public override int GetHashCode() { return reference; }

        public static bool operator ==(LuaBaseRef a, LuaBaseRef b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (ReferenceEquals(a, null)) return !b.IsAlive;
            return a.Equals(b);
        }

        public static bool operator !=(LuaBaseRef a, LuaBaseRef b) { return !(a == b); }
    }

    public class LuaFunction : LuaBaseRef
    {
        int _oldTop = -1;
        int _argCount;
        int _resultPos;

        public LuaFunction(int reference, LuaState state) : base(reference, state) { }
        public LuaFunction(IntPtr L, int pos) : base(L, pos) { }

        IntPtr L { get { return luaState.L; } }

        public void BeginPCall()
        {
            if (!IsAlive) throw new LuaException("LuaFunction has been disposed");
            _oldTop = lua_gettop(L);
            _argCount = 0;
            lua_checkstack(L, 8);
            PushSelf();
        }

        public void PCall()
        {
            if (!IsAlive) throw new LuaException("LuaFunction has been disposed");
            int fn = lua_gettop(L) - _argCount;
            try
            {
                luaState.Call(_argCount, LUA_MULTRET);
            }
            finally
            {
                _argCount = 0;
            }
            _resultPos = fn;
        }

        public void EndPCall()
        {
            if (_oldTop >= 0 && luaState.L != IntPtr.Zero) lua_settop(L, _oldTop);
            _oldTop = -1;
        }

        void Arg()
        {
            if (!IsAlive) throw new LuaException("LuaFunction has been disposed");
            _argCount++;
            lua_checkstack(L, 2);
        }

        public void Push(object o) { Arg(); ToLua.Push(L, o); }
        public void Push(UnityEngine.Object o) { Arg(); ToLua.Push(L, o); }
        public void Push(LuaBaseRef r) { Arg(); ToLua.Push(L, r); }
        public void Push(Enum e) { Arg(); ToLua.Push(L, e); }
        public void Push(Delegate d) { Arg(); ToLua.Push(L, d); }
        public void Push(Array a) { Arg(); ToLua.Push(L, a); }
        public void Push(Type t) { Arg(); ToLua.Push(L, t); }
        public void Push(IEnumerator it) { Arg(); ToLua.Push(L, it); }
        public void Push(string s) { Arg(); ToLua.Push(L, s); }
        public void Push(bool b) { Arg(); ToLua.Push(L, b); }
        public void Push(int n) { Arg(); ToLua.Push(L, n); }
        public void Push(uint n) { Arg(); ToLua.Push(L, n); }
        public void Push(long n) { Arg(); ToLua.Push(L, n); }
        public void Push(ulong n) { Arg(); ToLua.Push(L, n); }
        public void Push(float n) { Arg(); ToLua.Push(L, n); }
        public void Push(double n) { Arg(); ToLua.Push(L, n); }
        public void Push(Vector2 v) { Arg(); ToLua.Push(L, v); }
        public void Push(Vector3 v) { Arg(); ToLua.Push(L, v); }
        public void Push(Vector4 v) { Arg(); ToLua.Push(L, v); }
        public void Push(Quaternion v) { Arg(); ToLua.Push(L, v); }
        public void Push(Color v) { Arg(); ToLua.Push(L, v); }
        public void Push(Bounds v) { Arg(); ToLua.Push(L, v); }
        public void PushLayerMask(LayerMask m) { Arg(); ToLua.PushLayerMask(L, m); }
        public void PushObject(object o) { Arg(); ToLua.Push(L, o); }
        public void PushGeneric<T>(T o) { Arg(); ToLua.Push(L, (object)o); }
        public void PushValue<T>(T v) where T : struct { Arg(); ToLua.Push(L, (object)v); }
        public void PushSealed<T>(T o) { Arg(); ToLua.Push(L, (object)o); }
        public void PushArgs(object[] args)
        {
            if (args == null) return;
            for (int i = 0; i < args.Length; i++) Push(args[i]);
        }

        // results of the last PCall, read in order
        int NextResult()
        {
            int pos = _resultPos++;
            return pos;
        }

        public object CheckVariant() { return ToLua.ToVarObject(L, NextResult()); }
        public double CheckNumber() { return LuaDLL.luaL_checknumber(L, NextResult()); }
        public bool CheckBoolean() { return LuaDLL.luaL_checkboolean(L, NextResult()); }
        public string CheckString() { return ToLua.CheckString(L, NextResult()); }
        public LuaFunction CheckLuaFunction() { return ToLua.CheckLuaFunction(L, NextResult()); }
        public LuaTable CheckLuaTable() { return ToLua.CheckLuaTable(L, NextResult()); }
        public Vector2 CheckVector2() { return ToLua.ToVector2(L, NextResult()); }
        public Vector3 CheckVector3() { return ToLua.ToVector3(L, NextResult()); }
        public Vector4 CheckVector4() { return ToLua.ToVector4(L, NextResult()); }
        public Quaternion CheckQuaternion() { return ToLua.ToQuaternion(L, NextResult()); }
        public Color CheckColor() { return ToLua.ToColor(L, NextResult()); }
        public object CheckObject(Type t) { return ToLua.CheckObject(L, NextResult(), t); }
        public T CheckValue<T>() { return (T)ToLua.CheckObject(L, NextResult(), typeof(T)); }
        public T CheckObject<T>() { return (T)ToLua.CheckObject(L, NextResult(), typeof(T)); }
        public T CheckDelegate<T>() { return ToLua.CheckDelegate<T>(L, NextResult()); }

        public void Call()
        {
            BeginPCall(); PCall(); EndPCall();
        }

        public void Call<T1>(T1 arg1)
        {
            BeginPCall(); PushGeneric(arg1); PCall(); EndPCall();
        }

        public void Call<T1, T2>(T1 arg1, T2 arg2)
        {
            BeginPCall(); PushGeneric(arg1); PushGeneric(arg2); PCall(); EndPCall();
        }

        public void Call<T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3)
        {
            BeginPCall(); PushGeneric(arg1); PushGeneric(arg2); PushGeneric(arg3); PCall(); EndPCall();
        }

        public void Call<T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            BeginPCall(); PushGeneric(arg1); PushGeneric(arg2); PushGeneric(arg3); PushGeneric(arg4); PCall(); EndPCall();
        }

        public R Invoke<R>()
        {
            BeginPCall(); PCall();
            try { return CheckValue<R>(); } finally { EndPCall(); }
        }

        public R Invoke<T1, R>(T1 arg1)
        {
            BeginPCall(); PushGeneric(arg1); PCall();
            try { return CheckValue<R>(); } finally { EndPCall(); }
        }

        public R Invoke<T1, T2, R>(T1 arg1, T2 arg2)
        {
            BeginPCall(); PushGeneric(arg1); PushGeneric(arg2); PCall();
            try { return CheckValue<R>(); } finally { EndPCall(); }
        }

        /// <summary>Calls with any arguments; returns all results (or null when there are none).</summary>
        public object[] LazyCall(params object[] args)
        {
            BeginPCall();
            PushArgs(args);
            PCall();
            try
            {
                int n = lua_gettop(L) - _resultPos + 1;
                if (n <= 0) return null;
                object[] r = new object[n];
                for (int i = 0; i < n; i++) r[i] = ToLua.ToVarObject(L, _resultPos + i);
                return r;
            }
            finally { EndPCall(); }
        }

        public override string ToString() { return "function:" + reference; }
    }

    public class LuaTable : LuaBaseRef
    {
        public LuaTable(int reference, LuaState state) : base(reference, state) { }
        public LuaTable(IntPtr L, int pos) : base(L, pos) { }

        IntPtr L
        {
            get
            {
                if (!IsAlive) throw new LuaException("LuaTable has been disposed");
                return luaState.L;
            }
        }

        public object this[string key]
        {
            get
            {
                PushSelf();
                RawGetField(L, -1, key);
                object o = ToLua.ToVarObject(L, -1);
                lua_pop(L, 2);
                return o;
            }
            set
            {
                PushSelf();
                ToLua.Push(L, value);
                RawSetField(L, -2, key);
                lua_pop(L, 1);
            }
        }

        public object this[int key]
        {
            get
            {
                PushSelf();
                lua_rawgeti(L, -1, key);
                object o = ToLua.ToVarObject(L, -1);
                lua_pop(L, 2);
                return o;
            }
            set
            {
                PushSelf();
                ToLua.Push(L, value);
                lua_rawseti(L, -2, key);
                lua_pop(L, 1);
            }
        }

        public int Length
        {
            get
            {
                PushSelf();
                int n = (int)luaL_len(L, -1);
                lua_pop(L, 1);
                return n;
            }
        }

        public LuaFunction GetLuaFunction(string key)
        {
            PushSelf();
            RawGetField(L, -1, key);
            LuaFunction f = lua_type(L, -1) == LUA_TFUNCTION ? new LuaFunction(L, -1) : null;
            lua_pop(L, 2);
            return f;
        }

        public LuaTable GetLuaTable(string key)
        {
            PushSelf();
            RawGetField(L, -1, key);
            LuaTable t = lua_type(L, -1) == LUA_TTABLE ? new LuaTable(L, -1) : null;
            lua_pop(L, 2);
            return t;
        }

        public string GetStringField(string key)
        {
            PushSelf();
            RawGetField(L, -1, key);
            string s = ToLua.ToString(L, -1);
            lua_pop(L, 2);
            return s;
        }

        public object[] ToArray()
        {
            int n = Length;
            object[] r = new object[n];
            for (int i = 0; i < n; i++) r[i] = this[i + 1];
            return r;
        }

        public override string ToString() { return "table:" + reference; }
    }
}
