// Stands in for tolua's LuaDLL: the few Lua API calls the wraps make. Errors never call lua_error
// from here (a longjmp across .NET frames would crash): they are left for the caller's trampoline.
using System;
using static LuaInterface.LuaNative;

namespace LuaInterface
{
    public static class LuaDLL
    {
        /// <summary>Records e as the pending Lua error of the running C# function and returns the error count (-1).</summary>
        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            string text;
            if (o == null && msg != null && !(e is LuaException)) text = msg;
            else if (e is LuaException || e.InnerException == null) text = e.Message;
            else text = e.Message + " (" + e.InnerException.Message + ")";
            if (!(e is LuaException)) text = text + "\n" + e.GetType().Name + (e.StackTrace == null ? "" : ":\n" + e.StackTrace);
            LuaState.s_error = text;
            return -1;
        }

        /// <summary>
        /// Where tolua raises a Lua error here and never returns, this stub only stores message in
        /// LuaState.s_error and returns -1, so the caller must return that value itself.
        /// </summary>
        public static int luaL_throw(IntPtr L, string message)
        {
            LuaState.s_error = message;
            return -1;
        }

        public static int lua_gettop(IntPtr L) { return LuaNative.lua_gettop(L); }

        public static double lua_tonumber(IntPtr L, int idx) { return ToNumber(L, idx); }

        public static double luaL_checknumber(IntPtr L, int idx)
        {
            int isnum = 0;
            double d;
            unsafe { d = lua_tonumberx(L, idx, &isnum); }
            if (isnum == 0)
            {
                object o = LuaNative.lua_type(L, idx) == LUA_TUSERDATA ? ToLua.ToObject(L, idx) : null;
                if (o is Enum) return Convert.ToDouble(o);
                // Unlike the Lua library's luaL_checknumber, which raises a Lua error, the stub
                // throws a C# LuaException, and it also accepts an enum userdata as that enum's
                // number.
                throw new LuaException(string.Format("bad argument #{0} (number expected, got {1})", idx, ToLua.TypeName(L, idx)));
            }
            return d;
        }

        public static bool lua_toboolean(IntPtr L, int idx) { return LuaNative.lua_toboolean(L, idx) != 0; }

        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            if (LuaNative.lua_type(L, idx) != LUA_TBOOLEAN)
                throw new LuaException(string.Format("bad argument #{0} (boolean expected, got {1})", idx, ToLua.TypeName(L, idx)));
            return LuaNative.lua_toboolean(L, idx) != 0;
        }

        public static void lua_pushboolean(IntPtr L, bool value) { LuaNative.lua_pushboolean(L, value ? 1 : 0); }
        public static void lua_pushinteger(IntPtr L, int n) { LuaNative.lua_pushinteger(L, n); }
        public static void lua_pushinteger(IntPtr L, long n) { LuaNative.lua_pushinteger(L, n); }
        public static void lua_pushnumber(IntPtr L, double n) { PushNumber(L, n); }
        public static void lua_pushstring(IntPtr L, string s) { PushString(L, s); }
        public static int lua_isuserdata(IntPtr L, int idx) { return LuaNative.lua_isuserdata(L, idx); }

        // int64 crosses as a Lua integer; a ulong above long.MaxValue keeps its bits (reads back unchanged)
        public static long tolua_checkint64(IntPtr L, int idx)
        {
            int t = LuaNative.lua_type(L, idx);
            if (t == LUA_TNUMBER) return lua_isinteger(L, idx) != 0 ? ToInteger(L, idx) : (long)ToNumber(L, idx);
            if (t == LUA_TSTRING && long.TryParse(ToStringRaw(L, idx), out long v)) return v;
            throw new LuaException(string.Format("bad argument #{0} (int64 expected, got {1})", idx, ToLua.TypeName(L, idx)));
        }

        public static ulong tolua_checkuint64(IntPtr L, int idx)
        {
            int t = LuaNative.lua_type(L, idx);
            if (t == LUA_TNUMBER) return lua_isinteger(L, idx) != 0 ? (ulong)ToInteger(L, idx) : (ulong)ToNumber(L, idx);
            if (t == LUA_TSTRING && ulong.TryParse(ToStringRaw(L, idx), out ulong v)) return v;
            throw new LuaException(string.Format("bad argument #{0} (uint64 expected, got {1})", idx, ToLua.TypeName(L, idx)));
        }

        public static void tolua_pushint64(IntPtr L, long n) { LuaNative.lua_pushinteger(L, n); }
        public static void tolua_pushuint64(IntPtr L, ulong n) { LuaNative.lua_pushinteger(L, unchecked((long)n)); }
    }
}
