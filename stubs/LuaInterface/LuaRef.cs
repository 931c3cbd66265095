// Stands in for tolua's LuaBaseRef, LuaFunction and LuaTable: C# handles on Lua values kept in the registry.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using static LuaInterface.LuaNative;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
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
        // outer calls in progress when the function is re-entered from Lua
        Stack<(int, int, int)> _frames;

        public LuaFunction(int reference, LuaState state) : base(reference, state) { }
        public LuaFunction(IntPtr L, int pos) : base(L, pos) { }

        IntPtr L { get { return luaState.L; } }

        public void BeginPCall()
        {
            if (!IsAlive) throw new LuaException("LuaFunction has been disposed");
            if (_oldTop >= 0) (_frames ?? (_frames = new Stack<(int, int, int)>())).Push((_oldTop, _argCount, _resultPos));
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
            if (_frames != null && _frames.Count > 0) (_oldTop, _argCount, _resultPos) = _frames.Pop();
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
        public void Push(string s) { Arg(); ToLua.Push(L, s); }
        public void Push(bool b) { Arg(); ToLua.Push(L, b); }
        public void Push(int n) { Arg(); ToLua.Push(L, n); }
        public void Push(long n) { Arg(); ToLua.Push(L, n); }
        public void Push(float n) { Arg(); ToLua.Push(L, n); }
        public void Push(double n) { Arg(); ToLua.Push(L, n); }
        public void Push(Vector2 v) { Arg(); ToLua.Push(L, v); }
        public void Push(Vector3 v) { Arg(); ToLua.Push(L, v); }
        public void Push(Vector4 v) { Arg(); ToLua.Push(L, v); }
        public void Push(Quaternion v) { Arg(); ToLua.Push(L, v); }
        public void Push(Color v) { Arg(); ToLua.Push(L, v); }
        // results of the last PCall, read in order
        int NextResult()
        {
            return _resultPos++;
        }

        public double CheckNumber() { return LuaDLL.luaL_checknumber(L, NextResult()); }
        public bool CheckBoolean() { return LuaDLL.luaL_checkboolean(L, NextResult()); }
        public string CheckString() { return ToLua.CheckString(L, NextResult()); }
        public object CheckObject(Type t) { return ToLua.CheckObject(L, NextResult(), t); }
        public T CheckValue<T>() { return (T)ToLua.CheckObject(L, NextResult(), typeof(T)); }

        public void Call()
        {
            BeginPCall(); PCall(); EndPCall();
        }

        public void Call<T1>(T1 arg1)
        {
            BeginPCall(); Push((object)arg1); PCall(); EndPCall();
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

        public LuaFunction GetLuaFunction(string key)
        {
            PushSelf();
            // The lookup is raw, as tolua's RawGetLuaFunction does it. A function reached only
            // through the table's __index, such as a method inherited from a class metatable, is
            // not found, and null is returned, just as for a field that holds no function.
            RawGetField(L, -1, key);
            LuaFunction f = lua_type(L, -1) == LUA_TFUNCTION ? new LuaFunction(L, -1) : null;
            lua_pop(L, 2);
            return f;
        }

        public string GetStringField(string key)
        {
            PushSelf();
            RawGetField(L, -1, key);
            string s = ToLua.ToString(L, -1);
            lua_pop(L, 2);
            return s;
        }

        public override string ToString() { return "table:" + reference; }
    }
}
