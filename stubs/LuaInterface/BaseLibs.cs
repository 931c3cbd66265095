// Stands in for the base type wraps tolua registers itself (System.Object, String, Delegate, Enum, Array,
// Type, IEnumerator, List, Dictionary, EventObject, UnityEngine.Object, Coroutine): a few members each.
using System;
using System.Collections;
using System.Collections.Generic;
using static LuaInterface.LuaNative;

namespace LuaInterface
{
    public partial class LuaState
    {
        void OpenBaseLibs()
        {
            BeginModule(null);
            BeginModule("System");
            BeginClass(typeof(object), null, "Object");
            RegFunction("__tostring", ToLua.op_ToString);
            RegFunction("__eq", ObjEquals);
            RegFunction("ToString", ToLua.op_ToString);
            RegFunction("Equals", ObjEquals);
            RegFunction("GetType", ObjGetType);
            EndClass();
            BeginClass(typeof(string), typeof(object), "String");
            EndClass();
            BeginClass(typeof(Type), typeof(object), "Type");
            RegVar("Name", TypeName, null);
            RegVar("FullName", TypeFullName, null);
            EndClass();
            BeginClass(typeof(Delegate), typeof(object), "Delegate");
            RegFunction("__add", DelegateAdd);
            RegFunction("__sub", DelegateSub);
            EndClass();
            BeginClass(typeof(Enum), typeof(object), "Enum");
            RegFunction("ToInt", EnumToInt);
            RegFunction("__tostring", ToLua.op_ToString);
            RegFunction("__eq", ObjEquals);
            EndClass();
            BeginClass(typeof(Array), typeof(object), "Array");
            RegVar("Length", CollCount, null);
            RegFunction(".geti", ListGet);
            RegFunction(".seti", ListSet);
            RegFunction("ToTable", CollToTable);
            RegFunction("GetEnumerator", CollGetEnumerator);
            EndClass();
            BeginModule("Collections");
            BeginClass(typeof(IEnumerator), null, "IEnumerator");
            RegFunction("MoveNext", IterMoveNext);
            RegFunction("Reset", IterReset);
            RegVar("Current", IterCurrent, null);
            EndClass();
            BeginModule("Generic");
            BeginClass(typeof(List<>), typeof(object), "List");
            RegVar("Count", CollCount, null);
            RegFunction(".geti", ListGet);
            RegFunction(".seti", ListSet);
            RegFunction("get_Item", ListGet);
            RegFunction("set_Item", ListSet);
            RegFunction("Add", ListAdd);
            RegFunction("Remove", ListRemove);
            RegFunction("Contains", ListContains);
            RegFunction("Clear", CollClear);
            RegFunction("ToTable", CollToTable);
            RegFunction("GetEnumerator", CollGetEnumerator);
            EndClass();
            BeginClass(typeof(Dictionary<,>), typeof(object), "Dictionary");
            RegVar("Count", CollCount, null);
            RegFunction("get_Item", DictGet);
            RegFunction("set_Item", DictSet);
            // Add shares the setter used by set_Item, so adding a key that is already present
            // replaces its value here. Dictionary.Add instead throws ArgumentException on a
            // duplicate key.
            RegFunction("Add", DictSet);
            RegFunction("ContainsKey", DictContains);
            RegFunction("TryGetValue", DictTryGet);
            RegFunction("Remove", DictRemove);
            RegFunction("Clear", CollClear);
            RegVar("Keys", DictKeys, null);
            RegVar("Values", DictValues, null);
            RegFunction("GetEnumerator", CollGetEnumerator);
            EndClass();
            EndModule();
            EndModule();
            EndModule();
            BeginModule("LuaInterface");
            BeginClass(typeof(EventObject), typeof(object), "EventObject");
            RegFunction("__add", EventAdd);
            RegFunction("__sub", EventSub);
            EndClass();
            EndModule();
            BeginModule("UnityEngine");
            BeginClass(typeof(UnityEngine.Object), typeof(object), "Object");
            RegFunction("__eq", UnityObjEquals);
            RegFunction("__tostring", ToLua.op_ToString);
            RegVar("name", UnityObjName, UnityObjSetName);
            RegFunction("Destroy", UnityObjDestroy);
            EndClass();
            BeginClass(typeof(UnityEngine.Coroutine), typeof(object), "Coroutine");
            EndClass();
            EndModule();
            EndModule();
        }

        static T Self<T>(IntPtr L) where T : class
        {
            T o = ToLua.ToObject(L, 1) as T;
            if (o == null) throw new LuaException("expected " + typeof(T).Name + " as self, got " + ToLua.TypeName(L, 1));
            return o;
        }

        static int ObjEquals(IntPtr L)
        {
            object a = ToLua.ToObject(L, 1), b = ToLua.ToObject(L, 2);
            LuaDLL.lua_pushboolean(L, a == null ? b == null : a.Equals(b));
            return 1;
        }

        static int ObjGetType(IntPtr L) { ToLua.Push(L, Self<object>(L).GetType()); return 1; }
        static int TypeName(IntPtr L) { ToLua.Push(L, Self<Type>(L).Name); return 1; }
        static int TypeFullName(IntPtr L) { ToLua.Push(L, Self<Type>(L).FullName); return 1; }

        static int EnumToInt(IntPtr L)
        {
            object o = ToLua.ToObject(L, 1);
            if (o is Enum) lua_pushinteger(L, Convert.ToInt64(o));
            else lua_pushinteger(L, ToInteger(L, 1));
            return 1;
        }

        /// <summary>delegate + function: combines with a delegate of the same type made for the function.</summary>
        static int DelegateAdd(IntPtr L)
        {
            Delegate a = ToLua.ToObject(L, 1) as Delegate;
            Delegate b = ToLua.ToObject(L, 2) as Delegate;
            if (a == null || b == null) throw new LuaException("delegate + expects two delegates of the same type");
            ToLua.Push(L, Delegate.Combine(a, b));
            return 1;
        }

        static int DelegateSub(IntPtr L)
        {
            Delegate a = ToLua.ToObject(L, 1) as Delegate;
            if (lua_type(L, 2) == LUA_TFUNCTION)
                ToLua.Push(L, ToLuaBridge.RemoveDelegate(a, new LuaFunction(L, 2)));
            else
                ToLua.Push(L, Delegate.Remove(a, ToLua.ToObject(L, 2) as Delegate));
            return 1;
        }

        static int EventAdd(IntPtr L) { return EventOpFunc(L, EventOp.Add); }
        static int EventSub(IntPtr L) { return EventOpFunc(L, EventOp.Sub); }

        // delegates handed out by `ev + fn`, so that `ev - fn` returns the same instance and -= finds it
        readonly Dictionary<(Type, IntPtr), List<Delegate>> _eventDelegates = new Dictionary<(Type, IntPtr), List<Delegate>>();

        /// <summary>ev + fn / ev - fn: the event object carries the op and a delegate of the event's type.</summary>
        static int EventOpFunc(IntPtr L, EventOp op)
        {
            EventObject ev = Self<EventObject>(L);
            Delegate d = null;
            if (lua_type(L, 2) == LUA_TFUNCTION)
            {
                var map = Get(L)._eventDelegates;
                var key = (ev.type, lua_topointer(L, 2));
                List<Delegate> list;
                if (!map.TryGetValue(key, out list)) map[key] = list = new List<Delegate>();
                if (op == EventOp.Sub && list.Count > 0)
                {
                    d = list[list.Count - 1];
                    list.RemoveAt(list.Count - 1);
                }
                else
                {
                    d = ToLuaBridge.CreateDelegate(ev.type, new LuaFunction(L, 2), null);
                    if (op == EventOp.Add) list.Add(d);
                }
                if (list.Count == 0) map.Remove(key);
            }
            else
            {
                d = (Delegate)ToLua.CheckObject(L, 2, ev.type);
            }
            ev.op = op;
            ev.func = d;
            ToLua.Push(L, ev);
            return 1;
        }

        static int CollCount(IntPtr L)
        {
            object o = ToLua.ToObject(L, 1);
            lua_pushinteger(L, o is ICollection c ? c.Count : 0);
            return 1;
        }

        // Arrays and lists index from 0, as in C#.
        static int ListGet(IntPtr L)
        {
            IList list = Self<IList>(L);
            ToLua.Push(L, list[(int)ToInteger(L, 2)]);
            return 1;
        }

        static int ListSet(IntPtr L)
        {
            IList list = Self<IList>(L);
            Type elem = list.GetType().IsArray ? list.GetType().GetElementType() : ElementType(list.GetType(), 0);
            list[(int)ToInteger(L, 2)] = ToLua.CheckObject(L, 3, elem);
            return 0;
        }

        static Type ElementType(Type t, int i)
        {
            Type[] args = t.IsGenericType ? t.GetGenericArguments() : null;
            return args != null && args.Length > i ? args[i] : typeof(object);
        }

        static int ListAdd(IntPtr L)
        {
            IList list = Self<IList>(L);
            list.Add(ToLua.CheckObject(L, 2, ElementType(list.GetType(), 0)));
            return 0;
        }

        static int ListRemove(IntPtr L)
        {
            IList list = Self<IList>(L);
            object o = ToLua.CheckObject(L, 2, ElementType(list.GetType(), 0));
            bool had = list.Contains(o);
            list.Remove(o);
            LuaDLL.lua_pushboolean(L, had);
            return 1;
        }

        static int ListContains(IntPtr L)
        {
            IList list = Self<IList>(L);
            LuaDLL.lua_pushboolean(L, list.Contains(ToLua.CheckObject(L, 2, ElementType(list.GetType(), 0))));
            return 1;
        }

        static int CollClear(IntPtr L)
        {
            object o = ToLua.ToObject(L, 1);
            if (o is IList l) l.Clear();
            else if (o is IDictionary d) d.Clear();
            return 0;
        }

        static int CollToTable(IntPtr L)
        {
            IEnumerable e = Self<IEnumerable>(L);
            lua_createtable(L, 0, 0);
            int i = 1;
            foreach (object o in e)
            {
                ToLua.Push(L, o);
                lua_rawseti(L, -2, i++);
            }
            return 1;
        }

        static int CollGetEnumerator(IntPtr L)
        {
            ToLua.Push(L, Self<IEnumerable>(L).GetEnumerator());
            return 1;
        }

        static int IterMoveNext(IntPtr L) { LuaDLL.lua_pushboolean(L, Self<IEnumerator>(L).MoveNext()); return 1; }
        static int IterReset(IntPtr L) { Self<IEnumerator>(L).Reset(); return 0; }

        static int IterCurrent(IntPtr L)
        {
            object cur = Self<IEnumerator>(L).Current;
            if (cur is DictionaryEntry de)
            {
                lua_createtable(L, 0, 2);
                ToLua.Push(L, de.Key); RawSetField(L, -2, "Key");
                ToLua.Push(L, de.Value); RawSetField(L, -2, "Value");
                return 1;
            }
            Type t = cur == null ? null : cur.GetType();
            if (t != null && t.IsGenericType && t.GetGenericTypeDefinition() == typeof(KeyValuePair<,>))
            {
                lua_createtable(L, 0, 2);
                ToLua.Push(L, t.GetProperty("Key").GetValue(cur)); RawSetField(L, -2, "Key");
                ToLua.Push(L, t.GetProperty("Value").GetValue(cur)); RawSetField(L, -2, "Value");
                return 1;
            }
            ToLua.Push(L, cur);
            return 1;
        }

        static int DictGet(IntPtr L)
        {
            IDictionary d = Self<IDictionary>(L);
            object k = ToLua.CheckObject(L, 2, ElementType(d.GetType(), 0));
            // A missing key pushes nil in this stub, whereas the C# Dictionary indexer throws
            // KeyNotFoundException.
            ToLua.Push(L, d.Contains(k) ? d[k] : null);
            return 1;
        }

        static int DictSet(IntPtr L)
        {
            IDictionary d = Self<IDictionary>(L);
            d[ToLua.CheckObject(L, 2, ElementType(d.GetType(), 0))] = ToLua.CheckObject(L, 3, ElementType(d.GetType(), 1));
            return 0;
        }

        static int DictContains(IntPtr L)
        {
            IDictionary d = Self<IDictionary>(L);
            LuaDLL.lua_pushboolean(L, d.Contains(ToLua.CheckObject(L, 2, ElementType(d.GetType(), 0))));
            return 1;
        }

        static int DictTryGet(IntPtr L)
        {
            IDictionary d = Self<IDictionary>(L);
            object k = ToLua.CheckObject(L, 2, ElementType(d.GetType(), 0));
            bool has = d.Contains(k);
            LuaDLL.lua_pushboolean(L, has);
            ToLua.Push(L, has ? d[k] : null);
            return 2;
        }

        static int DictRemove(IntPtr L)
        {
            IDictionary d = Self<IDictionary>(L);
            object k = ToLua.CheckObject(L, 2, ElementType(d.GetType(), 0));
            bool has = d.Contains(k);
            d.Remove(k);
            LuaDLL.lua_pushboolean(L, has);
            return 1;
        }

        static int DictKeys(IntPtr L) { ToLua.Push(L, Self<IDictionary>(L).Keys); return 1; }
        static int DictValues(IntPtr L) { ToLua.Push(L, Self<IDictionary>(L).Values); return 1; }

        static int UnityObjEquals(IntPtr L)
        {
            UnityEngine.Object a = ToLua.ToObject(L, 1) as UnityEngine.Object;
            UnityEngine.Object b = ToLua.ToObject(L, 2) as UnityEngine.Object;
            LuaDLL.lua_pushboolean(L, a == b);
            return 1;
        }

        static int UnityObjName(IntPtr L) { ToLua.Push(L, Self<UnityEngine.Object>(L).name); return 1; }

        static int UnityObjSetName(IntPtr L)
        {
            Self<UnityEngine.Object>(L).name = ToLua.CheckString(L, 2);
            return 0;
        }

        static int UnityObjDestroy(IntPtr L)
        {
            UnityEngine.Object.Destroy(ToLua.ToObject(L, 1) as UnityEngine.Object);
            return 0;
        }
    }
}
