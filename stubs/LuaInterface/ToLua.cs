// Stands in for tolua's ToLua: moving C# values onto and off the Lua stack for the generated wraps.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using static LuaInterface.LuaNative;

namespace LuaInterface
{
    public static partial class ToLua
    {
        // value-type table kinds, matching RuntimeLua
        const int VtVector2 = 1, VtVector3 = 2, VtVector4 = 3, VtColor = 4, VtQuaternion = 5, VtBounds = 6, VtLayerMask = 7;

        // ---------------- push ----------------

        public static void Push(IntPtr L, object obj)
        {
            if (obj == null) { lua_pushnil(L); return; }
            switch (obj)
            {
                case string s: PushString(L, s); return;
                case bool b: lua_pushboolean(L, b ? 1 : 0); return;
                case int i: lua_pushinteger(L, i); return;
                case long l: lua_pushinteger(L, l); return;
                case float f: PushNumber(L, f); return;
                case double d: PushNumber(L, d); return;
                case uint u: lua_pushinteger(L, u); return;
                case short sh: lua_pushinteger(L, sh); return;
                case ushort us: lua_pushinteger(L, us); return;
                case byte by: lua_pushinteger(L, by); return;
                case sbyte sb: lua_pushinteger(L, sb); return;
                case char c: lua_pushinteger(L, c); return;
                case ulong ul: LuaDLL.tolua_pushuint64(L, ul); return;
                case decimal m: PushNumber(L, (double)m); return;
                case Vector3 v3: Push(L, v3); return;
                case Vector2 v2: Push(L, v2); return;
                case Vector4 v4: Push(L, v4); return;
                case Color col: Push(L, col); return;
                case Quaternion q: Push(L, q); return;
                case Bounds bo: Push(L, bo); return;
                case LayerMask lm: PushLayerMask(L, lm); return;
                case LuaBaseRef r: Push(L, r); return;
                case IntPtr p: lua_pushlightuserdata(L, p); return;
                case UnityEngine.Object uo:
                    if (uo == null) { lua_pushnil(L); return; }
                    break;
            }
            PushUserObject(L, obj);
        }

        static void PushUserObject(IntPtr L, object obj)
        {
            LuaState state = LuaState.Get(L);
            if (state == null) { lua_pushnil(L); return; }
            state.PushUserData(L, obj);
        }

        public static void Push(IntPtr L, UnityEngine.Object obj) { Push(L, (object)obj); }
        public static void Push(IntPtr L, Enum e) { if (e == null) lua_pushnil(L); else PushUserObject(L, e); }
        public static void Push(IntPtr L, Delegate d) { if (d == null) lua_pushnil(L); else PushUserObject(L, d); }
        public static void Push(IntPtr L, Array a) { if (a == null) lua_pushnil(L); else PushUserObject(L, a); }
        public static void Push(IntPtr L, Type t) { if (t == null) lua_pushnil(L); else PushUserObject(L, t); }
        public static void Push(IntPtr L, IEnumerator it) { if (it == null) lua_pushnil(L); else PushUserObject(L, it); }

        public static void Push(IntPtr L, LuaBaseRef r)
        {
            if (r == null || !r.IsAlive) lua_pushnil(L);
            else lua_rawgeti(L, LUA_REGISTRYINDEX, r.GetReference());
        }

        public static void PushObject(IntPtr L, object o) { Push(L, o); }
        public static void PushSealed<T>(IntPtr L, T o) { Push(L, (object)o); }
        public static void PushValue<T>(IntPtr L, T v) where T : struct { Push(L, (object)v); }

        /// <summary>
        /// Every value type pushed below gets its table here, with the metatable from
        /// LuaState.PushValueTypeMeta, or with no metatable when LuaState.Get gives null. tolua's
        /// own Push for these types works differently: it passes the components to the Lua-side
        /// pack function registered with its native library, so the table gets that script's class.
        /// </summary>
        static void NewValueTable(IntPtr L, int kind, int fields)
        {
            lua_createtable(L, 0, fields);
            LuaState state = LuaState.Get(L);
            if (state != null)
            {
                state.PushValueTypeMeta(L, kind);
                lua_setmetatable(L, -2);
            }
        }

        static void SetNum(IntPtr L, string k, double v)
        {
            PushNumber(L, v);
            RawSetField(L, -2, k);
        }

        public static void Push(IntPtr L, Vector2 v)
        {
            NewValueTable(L, VtVector2, 2);
            SetNum(L, "x", v.x); SetNum(L, "y", v.y);
        }

        public static void Push(IntPtr L, Vector3 v)
        {
            NewValueTable(L, VtVector3, 3);
            SetNum(L, "x", v.x); SetNum(L, "y", v.y); SetNum(L, "z", v.z);
        }

        public static void Push(IntPtr L, Vector4 v)
        {
            NewValueTable(L, VtVector4, 4);
            SetNum(L, "x", v.x); SetNum(L, "y", v.y); SetNum(L, "z", v.z); SetNum(L, "w", v.w);
        }

        public static void Push(IntPtr L, Quaternion q)
        {
            NewValueTable(L, VtQuaternion, 4);
            SetNum(L, "x", q.x); SetNum(L, "y", q.y); SetNum(L, "z", q.z); SetNum(L, "w", q.w);
        }

        public static void Push(IntPtr L, Color c)
        {
            NewValueTable(L, VtColor, 4);
            SetNum(L, "r", c.r); SetNum(L, "g", c.g); SetNum(L, "b", c.b); SetNum(L, "a", c.a);
        }

        public static void Push(IntPtr L, Bounds b)
        {
            NewValueTable(L, VtBounds, 2);
            Push(L, b.center); RawSetField(L, -2, "center");
            Push(L, b.extents); RawSetField(L, -2, "extents");
        }

        public static void PushLayerMask(IntPtr L, LayerMask m)
        {
            NewValueTable(L, VtLayerMask, 1);
            lua_pushinteger(L, m.value);
            RawSetField(L, -2, "value");
        }

        // ---------------- value tables ----------------

        /// <summary>Kind of a value table (0 for a plain table or anything else).</summary>
        internal static int ValueKind(IntPtr L, int pos)
        {
            if (lua_type(L, pos) != LUA_TTABLE || lua_getmetatable(L, pos) == 0) return 0;
            RawGetField(L, -1, ".vt");
            int k = (int)ToInteger(L, -1);
            lua_pop(L, 2);
            return k;
        }

        /// <summary>
        /// Each value-type reader below takes its fields with plain raw gets from the table. tolua
        /// instead reads them by calling the Lua-side unpack function registered with its native
        /// library.
        /// </summary>
        static float GetNum(IntPtr L, int pos, string k)
        {
            RawGetField(L, pos, k);
            float f = (float)ToNumber(L, -1);
            lua_pop(L, 1);
            return f;
        }

        public static Vector2 ToVector2(IntPtr L, int pos)
        {
            pos = lua_absindex(L, pos);
            if (lua_type(L, pos) != LUA_TTABLE) return (Vector2)ToUserValue(L, pos, typeof(Vector2));
            Vector2 v = default(Vector2);
            v.x = GetNum(L, pos, "x"); v.y = GetNum(L, pos, "y");
            return v;
        }

        public static Vector3 ToVector3(IntPtr L, int pos)
        {
            pos = lua_absindex(L, pos);
            if (lua_type(L, pos) != LUA_TTABLE) return (Vector3)ToUserValue(L, pos, typeof(Vector3));
            Vector3 v = default(Vector3);
            v.x = GetNum(L, pos, "x"); v.y = GetNum(L, pos, "y"); v.z = GetNum(L, pos, "z");
            return v;
        }

        public static Vector4 ToVector4(IntPtr L, int pos)
        {
            pos = lua_absindex(L, pos);
            if (lua_type(L, pos) != LUA_TTABLE) return (Vector4)ToUserValue(L, pos, typeof(Vector4));
            Vector4 v = default(Vector4);
            v.x = GetNum(L, pos, "x"); v.y = GetNum(L, pos, "y"); v.z = GetNum(L, pos, "z"); v.w = GetNum(L, pos, "w");
            return v;
        }

        public static Quaternion ToQuaternion(IntPtr L, int pos)
        {
            pos = lua_absindex(L, pos);
            if (lua_type(L, pos) != LUA_TTABLE) return (Quaternion)ToUserValue(L, pos, typeof(Quaternion));
            Quaternion q = default(Quaternion);
            q.x = GetNum(L, pos, "x"); q.y = GetNum(L, pos, "y"); q.z = GetNum(L, pos, "z"); q.w = GetNum(L, pos, "w");
            return q;
        }

        public static Color ToColor(IntPtr L, int pos)
        {
            pos = lua_absindex(L, pos);
            if (lua_type(L, pos) != LUA_TTABLE) return (Color)ToUserValue(L, pos, typeof(Color));
            Color c = default(Color);
            c.r = GetNum(L, pos, "r"); c.g = GetNum(L, pos, "g"); c.b = GetNum(L, pos, "b");
            RawGetField(L, pos, "a");
            c.a = lua_type(L, -1) == LUA_TNIL ? 1f : (float)ToNumber(L, -1);
            lua_pop(L, 1);
            return c;
        }

        public static Bounds ToBounds(IntPtr L, int pos)
        {
            pos = lua_absindex(L, pos);
            if (lua_type(L, pos) != LUA_TTABLE) return (Bounds)ToUserValue(L, pos, typeof(Bounds));
            Bounds b = default(Bounds);
            RawGetField(L, pos, "center");
            Vector3 center = ToVector3(L, -1);
            RawGetField(L, pos, "extents");
            Vector3 extents = ToVector3(L, -1);
            lua_pop(L, 2);
            b.center = center;
            b.extents = extents;
            return b;
        }

        public static LayerMask ToLayerMask(IntPtr L, int pos)
        {
            pos = lua_absindex(L, pos);
            LayerMask m = default(LayerMask);
            if (lua_type(L, pos) == LUA_TNUMBER) m.value = (int)ToInteger(L, pos);
            else if (lua_type(L, pos) == LUA_TTABLE)
            {
                RawGetField(L, pos, "value");
                m.value = (int)ToNumber(L, -1);
                lua_pop(L, 1);
            }
            else return (LayerMask)ToUserValue(L, pos, typeof(LayerMask));
            return m;
        }

        static object ToUserValue(IntPtr L, int pos, Type t)
        {
            object o = ToObject(L, pos);
            if (o == null || !t.IsInstanceOfType(o))
                throw new LuaException(string.Format("expected {0}, got {1}", t.Name, TypeName(L, pos)));
            return o;
        }

        static object ValueTableToObject(IntPtr L, int pos, int kind)
        {
            switch (kind)
            {
                case VtVector2: return ToVector2(L, pos);
                case VtVector3: return ToVector3(L, pos);
                case VtVector4: return ToVector4(L, pos);
                case VtColor: return ToColor(L, pos);
                case VtQuaternion: return ToQuaternion(L, pos);
                case VtBounds: return ToBounds(L, pos);
                case VtLayerMask: return ToLayerMask(L, pos);
            }
            return null;
        }

        internal static int KindOf(Type t)
        {
            if (t == typeof(Vector2)) return VtVector2;
            if (t == typeof(Vector3)) return VtVector3;
            if (t == typeof(Vector4)) return VtVector4;
            if (t == typeof(Color)) return VtColor;
            if (t == typeof(Quaternion)) return VtQuaternion;
            if (t == typeof(Bounds)) return VtBounds;
            if (t == typeof(LayerMask)) return VtLayerMask;
            return 0;
        }

        // ---------------- read ----------------

        internal static string TypeName(IntPtr L, int pos)
        {
            int t = lua_type(L, pos);
            if (t == LUA_TUSERDATA)
            {
                object o = ToObject(L, pos);
                if (o != null) return o.GetType().FullName;
            }
            switch (t)
            {
                case LUA_TNONE: return "no value";
                case LUA_TNIL: return "nil";
                case LUA_TBOOLEAN: return "boolean";
                case LUA_TNUMBER: return "number";
                case LUA_TSTRING: return "string";
                case LUA_TTABLE: return "table";
                case LUA_TFUNCTION: return "function";
                case LUA_TTHREAD: return "thread";
                default: return "userdata";
            }
        }

        /// <summary>The C# object of a userdata; other Lua values as ToVarObject gives them.</summary>
        public static object ToObject(IntPtr L, int pos)
        {
            int idx = LuaState.UserDataIndex(L, pos);
            if (idx > 0)
            {
                LuaState state = LuaState.Get(L);
                return state == null ? null : state.GetObject(idx);
            }
            if (lua_type(L, pos) == LUA_TUSERDATA) return null;
            // Here any value that is not userdata falls through to ToVarObject, so numbers,
            // strings, tables and functions come back as objects. tolua's ToObject gives null for
            // any value that is not one of its C# object userdata.
            return ToVarObject(L, pos);
        }

        public static object ToVarObject(IntPtr L, int pos)
        {
            pos = lua_absindex(L, pos);
            switch (lua_type(L, pos))
            {
                case LUA_TNIL:
                case LUA_TNONE:
                    return null;
                case LUA_TNUMBER: return ToNumber(L, pos);
                case LUA_TSTRING: return ToStringRaw(L, pos);
                case LUA_TBOOLEAN: return lua_toboolean(L, pos) != 0;
                case LUA_TTABLE:
                    {
                        int kind = ValueKind(L, pos);
                        if (kind > 0) return ValueTableToObject(L, pos, kind);
                        return new LuaTable(L, pos);
                    }
                case LUA_TFUNCTION: return new LuaFunction(L, pos);
                case LUA_TUSERDATA:
                    {
                        int idx = LuaState.UserDataIndex(L, pos);
                        LuaState state = LuaState.Get(L);
                        return idx > 0 && state != null ? state.GetObject(idx) : null;
                    }
                case LUA_TLIGHTUSERDATA: return lua_touserdata(L, pos);
            }
            return null;
        }

        /// <summary>The value at pos as an object of type t (numbers, strings, enums, value tables,
        /// functions as delegates, userdata of a compatible type); throws LuaException otherwise.</summary>
        public static object CheckObject(IntPtr L, int pos, Type t)
        {
            pos = lua_absindex(L, pos);
            int lt = lua_type(L, pos);
            if (lt == LUA_TNIL || lt == LUA_TNONE)
            {
                if (t.IsValueType && Nullable.GetUnderlyingType(t) == null) throw ArgError(L, pos, t);
                return null;
            }
            Type nt = Nullable.GetUnderlyingType(t);
            if (nt != null) t = nt;
            if (t == typeof(object)) return ToVarObject(L, pos);
            switch (lt)
            {
                case LUA_TNUMBER:
                    if (t.IsEnum) return Enum.ToObject(t, ToInteger(L, pos));
                    if (t == typeof(Enum)) return (int)ToInteger(L, pos);
                    if (t.IsPrimitive && t != typeof(bool) && t != typeof(IntPtr))
                        return lua_isinteger(L, pos) != 0 && t != typeof(float) && t != typeof(double)
                            ? Convert.ChangeType(ToInteger(L, pos), t)
                            : Convert.ChangeType(ToNumber(L, pos), t);
                    if (t == typeof(decimal)) return (decimal)ToNumber(L, pos);
                    if (t == typeof(string)) return ToStringRaw(L, pos);
                    if (t == typeof(LayerMask)) return ToLayerMask(L, pos);
                    break;
                case LUA_TSTRING:
                    if (t == typeof(string)) return ToStringRaw(L, pos);
                    if (t == typeof(byte[])) return ToBytes(L, pos);
                    if (t == typeof(char[])) return ToStringRaw(L, pos).ToCharArray();
                    break;
                case LUA_TBOOLEAN:
                    if (t == typeof(bool)) return lua_toboolean(L, pos) != 0;
                    break;
                case LUA_TTABLE:
                    {
                        int kind = KindOf(t);
                        if (kind > 0) return ValueTableToObject(L, pos, kind);
                        if (t == typeof(LuaTable) || t == typeof(LuaBaseRef)) return new LuaTable(L, pos);
                        if (t.IsArray) return CheckArray(L, pos, t.GetElementType());
                        break;
                    }
                case LUA_TFUNCTION:
                    if (t == typeof(LuaFunction) || t == typeof(LuaBaseRef)) return new LuaFunction(L, pos);
                    if (typeof(Delegate).IsAssignableFrom(t)) return ToLuaBridge.CreateDelegate(t, new LuaFunction(L, pos), null);
                    break;
                case LUA_TUSERDATA:
                    {
                        object o = ToObject(L, pos);
                        if (o == null) return null;
                        if (t.IsInstanceOfType(o)) return o;
                        if (t.IsEnum && o is Enum) return Enum.ToObject(t, Convert.ToInt64(o));
                        if (t.IsPrimitive && o is Enum) return Convert.ChangeType(o, t);
                        break;
                    }
            }
            throw ArgError(L, pos, t);
        }

        internal static LuaException ArgError(IntPtr L, int pos, Type t)
        {
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", pos, t.FullName, TypeName(L, pos)));
        }

        public static T CheckObject<T>(IntPtr L, int pos)
        {
            return (T)CheckObject(L, pos, typeof(T));
        }

        public static object CheckObject(IntPtr L, int pos)
        {
            object o = ToObject(L, pos);
            if (o == null) throw new LuaException(string.Format("bad argument #{0} (object expected, got {1})", pos, TypeName(L, pos)));
            return o;
        }

        public static T? CheckNullable<T>(IntPtr L, int pos) where T : struct
        {
            int lt = lua_type(L, pos);
            if (lt == LUA_TNIL || lt == LUA_TNONE) return null;
            return (T)CheckObject(L, pos, typeof(T));
        }

        public static string CheckString(IntPtr L, int pos)
        {
            int lt = lua_type(L, pos);
            if (lt == LUA_TSTRING || lt == LUA_TNUMBER) return ToStringRaw(L, pos);
            if (lt == LUA_TNIL || lt == LUA_TNONE) return null;
            object o = ToObject(L, pos);
            if (o is string s) return s;
            throw ArgError(L, pos, typeof(string));
        }

        public static string ToString(IntPtr L, int pos)
        {
            int lt = lua_type(L, pos);
            if (lt == LUA_TSTRING || lt == LUA_TNUMBER) return ToStringRaw(L, pos);
            object o = ToObject(L, pos);
            return o == null ? null : o.ToString();
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
        {
            int lt = lua_type(L, pos);
            if (lt == LUA_TFUNCTION) return new LuaFunction(L, pos);
            if (lt == LUA_TNIL || lt == LUA_TNONE) return null;
            throw ArgError(L, pos, typeof(LuaFunction));
        }

        public static LuaTable CheckLuaTable(IntPtr L, int pos)
        {
            int lt = lua_type(L, pos);
            if (lt == LUA_TTABLE) return new LuaTable(L, pos);
            if (lt == LUA_TNIL || lt == LUA_TNONE) return null;
            throw ArgError(L, pos, typeof(LuaTable));
        }

        public static T CheckDelegate<T>(IntPtr L, int pos)
        {
            int lt = lua_type(L, pos);
            if (lt == LUA_TNIL || lt == LUA_TNONE) return default(T);
            if (lt == LUA_TFUNCTION) return (T)(object)DelegateTraits<T>.Create(new LuaFunction(L, pos));
            object o = ToObject(L, pos);
            if (o is T d) return d;
            throw ArgError(L, pos, typeof(T));
        }

        public static Type CheckMonoType(IntPtr L, int pos)
        {
            int lt = lua_type(L, pos);
            if (lt == LUA_TNIL || lt == LUA_TNONE) return null;
            if (lt == LUA_TTABLE)
            {
                RawGetField(L, pos, ".type");
                object t = ToObject(L, -1);
                lua_pop(L, 1);
                if (t is Type ty) return ty;
            }
            if (ToObject(L, pos) is Type type) return type;
            throw ArgError(L, pos, typeof(Type));
        }

        public static IEnumerator CheckIter(IntPtr L, int pos)
        {
            int lt = lua_type(L, pos);
            if (lt == LUA_TNIL || lt == LUA_TNONE) return null;
            if (ToObject(L, pos) is IEnumerator it) return it;
            throw ArgError(L, pos, typeof(IEnumerator));
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = lua_gettop(L);
            if (n != count)
                throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
        }

        /// <summary>Writes a mutated struct back into the userdata it came from.</summary>
        public static void SetBack(IntPtr L, int pos, object o)
        {
            int idx = LuaState.UserDataIndex(L, pos);
            LuaState state = LuaState.Get(L);
            if (idx > 0 && state != null) state.SetObject(idx, o);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            PushString(L, o == null ? "null" : o.ToString());
            return 1;
        }

        // ---------------- arrays ----------------

        static Array CheckArray(IntPtr L, int pos, Type elem)
        {
            pos = lua_absindex(L, pos);
            int lt = lua_type(L, pos);
            if (lt == LUA_TNIL || lt == LUA_TNONE) return null;
            if (lt == LUA_TTABLE)
            {
                int n = (int)luaL_len(L, pos);
                Array a = Array.CreateInstance(elem, n);
                for (int i = 0; i < n; i++)
                {
                    lua_rawgeti(L, pos, i + 1);
                    a.SetValue(CheckObject(L, -1, elem), i);
                    lua_pop(L, 1);
                }
                return a;
            }
            if (lt == LUA_TSTRING && elem == typeof(byte)) return ToBytes(L, pos);
            object o = ToObject(L, pos);
            if (o is Array arr && elem.IsAssignableFrom(arr.GetType().GetElementType())) return arr;
            throw ArgError(L, pos, elem.MakeArrayType());
        }

        static Array ParamsArray(IntPtr L, int pos, int count, Type elem)
        {
            if (count < 0) count = 0;
            Array a = Array.CreateInstance(elem, count);
            for (int i = 0; i < count; i++) a.SetValue(CheckObject(L, pos + i, elem), i);
            return a;
        }

        public static byte[] CheckByteBuffer(IntPtr L, int pos) { return (byte[])CheckArray(L, pos, typeof(byte)); }
        public static string[] CheckStringArray(IntPtr L, int pos) { return (string[])CheckArray(L, pos, typeof(string)); }
        public static T[] CheckNumberArray<T>(IntPtr L, int pos) { return (T[])CheckArray(L, pos, typeof(T)); }
        public static T[] CheckStructArray<T>(IntPtr L, int pos) { return (T[])CheckArray(L, pos, typeof(T)); }
        public static T[] CheckObjectArray<T>(IntPtr L, int pos) { return (T[])CheckArray(L, pos, typeof(T)); }
        public static object[] CheckObjectArray(IntPtr L, int pos) { return (object[])CheckArray(L, pos, typeof(object)); }
        public static T[] ToNumberArray<T>(IntPtr L, int pos) { return (T[])CheckArray(L, pos, typeof(T)); }
        public static T[] ToStructArray<T>(IntPtr L, int pos) { return (T[])CheckArray(L, pos, typeof(T)); }
        public static T[] ToObjectArray<T>(IntPtr L, int pos) { return (T[])CheckArray(L, pos, typeof(T)); }
        public static T[] ToParamsObject<T>(IntPtr L, int pos, int count) { return (T[])ParamsArray(L, pos, count, typeof(T)); }
        public static T[] CheckParamsNumber<T>(IntPtr L, int pos, int count) { return (T[])ParamsArray(L, pos, count, typeof(T)); }
    }
}
