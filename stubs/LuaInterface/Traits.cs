// Stands in for tolua's type traits, TypeChecker, LuaDelegate and this game's ToLuaBridge (the hook
// through which the game hands the runtime its LuaBinder.Bind and DelegateFactory functions).
using System;
using System.Reflection;
using static LuaInterface.LuaNative;

namespace LuaInterface
{
    public static class DelegateTraits<T>
    {
        public delegate T DelegateCreate(LuaFunction func, LuaTable self, bool flag);

        static DelegateCreate _create;

        public static void Init(DelegateCreate func)
        {
            _create = func;
        }

        public static Delegate Create(LuaFunction func)
        {
            if (_create != null) return (Delegate)(object)_create(func, null, false);
            return ToLuaBridge.CreateDelegate(typeof(T), func, null);
        }

        public static Delegate Create(LuaFunction func, LuaTable self)
        {
            if (_create != null) return (Delegate)(object)_create(func, self, true);
            return ToLuaBridge.CreateDelegate(typeof(T), func, self);
        }
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = DefaultCheck;

        public static void Init(Func<IntPtr, int, bool> check)
        {
            if (check != null) Check = check;
        }

        static bool DefaultCheck(IntPtr L, int pos)
        {
            return TypeChecker.CheckType(typeof(T), L, pos);
        }
    }

    public static class StackTraits<T>
    {
        public static Func<IntPtr, int, T> Check = DefaultCheck;
        public static Func<IntPtr, int, T> To = DefaultTo;
        public static Action<IntPtr, T> Push = DefaultPush;

        static T DefaultCheck(IntPtr L, int pos) { return (T)ToLua.CheckObject(L, pos, typeof(T)); }

        static T DefaultTo(IntPtr L, int pos)
        {
            object o = ToLua.CheckObject(L, pos, typeof(T));
            return o == null ? default(T) : (T)o;
        }

        static void DefaultPush(IntPtr L, T value) { ToLua.Push(L, (object)value); }
    }

    public static class TypeChecker
    {
        /// <summary>Whether the Lua value at pos can be taken as t (overload dispatch).</summary>
        public static bool CheckType(Type t, IntPtr L, int pos)
        {
            int lt = lua_type(L, pos);
            if (t == typeof(object)) return lt != LUA_TNONE;
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(LuaOut<>)) return true;
            Type nt = Nullable.GetUnderlyingType(t);
            switch (lt)
            {
                case LUA_TNONE: return false;
                case LUA_TNIL: return !t.IsValueType || nt != null;
                case LUA_TNUMBER:
                    if (nt != null) t = nt;
                    return (t.IsPrimitive && t != typeof(bool) && t != typeof(IntPtr)) || t.IsEnum || t == typeof(decimal) || t == typeof(UnityEngine.LayerMask);
                case LUA_TSTRING: return t == typeof(string) || t == typeof(byte[]) || t == typeof(char[]);
                case LUA_TBOOLEAN: return t == typeof(bool) || nt == typeof(bool);
                case LUA_TFUNCTION: return t == typeof(LuaFunction) || t == typeof(LuaBaseRef) || typeof(Delegate).IsAssignableFrom(t);
                case LUA_TTABLE:
                    {
                        if (nt != null) t = nt;
                        if (t == typeof(LuaTable) || t == typeof(LuaBaseRef) || t.IsArray) return true;
                        int want = ToLua.KindOf(t);
                        if (want == 0) return false;
                        int kind = ToLua.ValueKind(L, pos);
                        return kind == 0 || kind == want;
                    }
                case LUA_TUSERDATA:
                    {
                        object o = ToLua.ToObject(L, pos);
                        if (o == null) return !t.IsValueType;
                        if (nt != null) t = nt;
                        return t.IsInstanceOfType(o);
                    }
            }
            return false;
        }

        public static bool CheckDelegateType(Type type, IntPtr L, int pos)
        {
            int lt = lua_type(L, pos);
            if (lt == LUA_TNIL || lt == LUA_TFUNCTION) return true;
            if (lt != LUA_TUSERDATA) return false;
            object o = ToLua.ToObject(L, pos);
            return o == null || type.IsInstanceOfType(o);
        }

        public static bool CheckEnumType(Type type, IntPtr L, int pos)
        {
            int lt = lua_type(L, pos);
            if (lt == LUA_TNUMBER) return true;
            if (lt != LUA_TUSERDATA) return false;
            object o = ToLua.ToObject(L, pos);
            return o != null && o.GetType() == type;
        }

        public static bool CheckParamsType<T>(IntPtr L, int begin, int count)
        {
            for (int i = 0; i < count; i++)
                if (!TypeTraits<T>.Check(L, begin + i)) return false;
            return true;
        }

        public static bool CheckTypes<T1>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos);
        }

        public static bool CheckTypes<T1, T2>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1);
        }

        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2>(L, pos) && TypeTraits<T3>.Check(L, pos + 2);
        }

        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3>(L, pos) && TypeTraits<T4>.Check(L, pos + 3);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4>(L, pos) && TypeTraits<T5>.Check(L, pos + 4);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4, T5>(L, pos) && TypeTraits<T6>.Check(L, pos + 5);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4, T5, T6>(L, pos) && TypeTraits<T7>.Check(L, pos + 6);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4, T5, T6, T7>(L, pos) && TypeTraits<T8>.Check(L, pos + 7);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8>(L, pos) && TypeTraits<T9>.Check(L, pos + 8);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9>(L, pos) && TypeTraits<T10>.Check(L, pos + 9);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(L, pos) && TypeTraits<T11>.Check(L, pos + 10);
        }
    }

    /// <summary>Base of the delegate targets DelegateFactory builds around a Lua function (and optional self).</summary>
    public class LuaDelegate
    {
        /// <summary>
        /// tolua's LuaDelegate has a Dispose that releases func and self, and it overrides equality
        /// to compare by function and self. This stub has neither, so two instances compare equal
        /// only by reference.
        /// </summary>
        public LuaFunction func = null;
        public LuaTable self = null;
        public MethodInfo method = null;

        public LuaDelegate(LuaFunction func)
        {
            this.func = func;
        }

        public LuaDelegate(LuaFunction func, LuaTable self)
        {
            this.func = func;
            this.self = self;
        }
    }

    /// <summary>
    /// This game's hook between the runtime and the generated code: ToLuaInitBridge hands over
    /// LuaBinder.Bind and DelegateFactory's functions, which LuaClient and the event objects call.
    /// </summary>
    public static class ToLuaBridge
    {
        public delegate Delegate CreateDelegateFunc(Type t, LuaFunction func, LuaTable self);
        public delegate Delegate RemoveDelegateFunc(Delegate obj, LuaFunction func);

        static Action<LuaState> _bind;
        static Action _delegateFactoryInit;
        static CreateDelegateFunc _createDelegate;
        static RemoveDelegateFunc _removeDelegate;

        public static void Reset()
        {
            _bind = null;
            _delegateFactoryInit = null;
            _createDelegate = null;
            _removeDelegate = null;
        }

        public static void SetBindFunc(Action<LuaState> bind) { _bind = bind; }
        public static void SetDelegateFactoryInitFunc(Action init) { _delegateFactoryInit = init; }
        public static void SetDelegateFactory_CreateDelegate(CreateDelegateFunc create) { _createDelegate = create; }
        public static void SetDelegateFactory_RemoveDelegate(RemoveDelegateFunc remove) { _removeDelegate = remove; }

        public static void Bind(LuaState state)
        {
            if (_bind != null) _bind(state);
        }

        public static void InitDelegateFactory()
        {
            if (_delegateFactoryInit != null) _delegateFactoryInit();
        }

        public static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self)
        {
            if (_createDelegate == null) throw new LuaException("no delegate factory for " + t.FullName);
            return _createDelegate(t, func, self);
        }

        public static Delegate RemoveDelegate(Delegate obj, LuaFunction func)
        {
            return _removeDelegate == null ? obj : _removeDelegate(obj, func);
        }
    }
}
