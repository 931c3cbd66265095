/*
 * Exposes Dictionary<string, string> to Lua through tolua. Register binds each Lua-visible name to
 * a static callback. Each callback reads its arguments from the Lua stack at L, calls the matching
 * .NET member, pushes any results and returns how many it pushed. Instance members read the
 * dictionary from stack slot 1, with keys and values after it as strings. Overloads that share one
 * Lua name are told apart by argument count and, for New, by argument types in a fixed order; any
 * .NET exception is caught and handed to toluaL_exception so it surfaces as a Lua error.
 */
using System;
using LuaInterface;

public class System_Collections_Generic_Dictionary_string_stringWrap
{
	/// <summary>
	/// Builds the Lua class table Dictionary_string_string with System.Object as its base, and
	/// every registration sits between BeginClass and EndClass. Properties go through RegVar with a
	/// null setter, so Comparer, Count, Capacity, Keys and Values are read-only from Lua. The
	/// indexer is exposed as the plain functions get_Item and set_Item instead.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<string, string>), typeof(System.Object), "Dictionary_string_string");
		L.RegFunction("Add", new LuaCSFunction(Add));
		L.RegFunction("Clear", new LuaCSFunction(Clear));
		L.RegFunction("ContainsKey", new LuaCSFunction(ContainsKey));
		L.RegFunction("ContainsValue", new LuaCSFunction(ContainsValue));
		L.RegFunction("EnsureCapacity", new LuaCSFunction(EnsureCapacity));
		L.RegFunction("GetEnumerator", new LuaCSFunction(GetEnumerator));
		L.RegFunction("Remove", new LuaCSFunction(Remove));
		L.RegFunction("TrimExcess", new LuaCSFunction(TrimExcess));
		L.RegFunction("TryAdd", new LuaCSFunction(TryAdd));
		L.RegFunction("TryGetValue", new LuaCSFunction(TryGetValue));
		L.RegFunction("New", new LuaCSFunction(_CreateSystem_Collections_Generic_Dictionary_string_string));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Comparer", new LuaCSFunction(get_Comparer), null);
		L.RegVar("Count", new LuaCSFunction(get_Count), null);
		L.RegVar("Capacity", new LuaCSFunction(get_Capacity), null);
		L.RegFunction("get_Item", new LuaCSFunction(get_Item));
		L.RegFunction("set_Item", new LuaCSFunction(set_Item));
		L.RegVar("Keys", new LuaCSFunction(get_Keys), null);
		L.RegVar("Values", new LuaCSFunction(get_Values), null);
		L.EndClass();
	}

	/// <summary>
	/// A Lua call d:Add(k, v) arrives as three stack slots: the dictionary, the key and the value.
	/// Dictionary.Add throws on a duplicate key, for example when "a" is added twice, and the catch
	/// turns that into a Lua error. Returning 0 tells Lua that no results were pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		try
		{
			// Exactly three arguments are required, and the count includes the dictionary itself.
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<string, string> obj = (System.Collections.Generic.Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.Add(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception raises the error on the Lua side, and its return value is passed
			// straight back as this callback's result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes every entry. The only argument is the dictionary, and no results are pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<string, string> obj = (System.Collections.Generic.Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ContainsKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, string> obj = (System.Collections.Generic.Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.ContainsKey(arg0);
			// One Lua boolean is pushed, so the callback reports one result.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ContainsValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, string> obj = (System.Collections.Generic.Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
			string arg0 = ToLua.CheckString(L, 2);
			// Unlike ContainsKey, the .NET ContainsValue walks every entry, so its cost grows with
			// Count.
			bool o = obj.ContainsValue(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnsureCapacity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, string> obj = (System.Collections.Generic.Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
			// luaL_checknumber yields a double and the cast truncates toward zero, so a Lua value
			// of 10.9 requests a capacity of 10.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.EnsureCapacity(arg0);
			// The pushed integer is the capacity the dictionary now has, which can be larger than
			// the amount requested.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<string, string> obj = (System.Collections.Generic.Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
			// Dictionary.Enumerator is a struct, so it is pushed with PushValue rather than
			// PushObject.
			System.Collections.Generic.Dictionary<string, string>.Enumerator o = obj.GetEnumerator();
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		try
		{
			// Remove has two .NET overloads, and the stack size picks one. Two slots call
			// Remove(key) and push one boolean. Three slots call Remove(key, out value) and push
			// the boolean plus the removed value. Any other count raises a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.Dictionary<string, string> obj = (System.Collections.Generic.Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
				string arg0 = ToLua.CheckString(L, 2);
				bool o = obj.Remove(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.Dictionary<string, string> obj = (System.Collections.Generic.Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
				string arg0 = ToLua.CheckString(L, 2);
				// The third Lua argument only selects this overload; its contents are never read.
				string arg1;
				bool o = obj.Remove(arg0, out arg1);
				LuaDLL.lua_pushboolean(L, o);
				LuaDLL.lua_pushstring(L, arg1);
				return 2;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.Dictionary<string, string>.Remove");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrimExcess(IntPtr L)
	{
		try
		{
			// One slot trims the storage down to the current count. Two slots pass a target
			// capacity, which .NET rejects with an exception when it is below Count, for example
			// TrimExcess(2) on a dictionary holding 5 entries.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.Collections.Generic.Dictionary<string, string> obj = (System.Collections.Generic.Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
				obj.TrimExcess();
				return 0;
			}
			else if (count == 2)
			{
				System.Collections.Generic.Dictionary<string, string> obj = (System.Collections.Generic.Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.TrimExcess(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.Dictionary<string, string>.TrimExcess");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TryAdd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<string, string> obj = (System.Collections.Generic.Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// Unlike Add, a duplicate key gives false instead of an error, and the existing value
			// is kept.
			bool o = obj.TryAdd(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TryGetValue(IntPtr L)
	{
		try
		{
			// Three slots are required even though the third is only a placeholder for the out
			// parameter and is never read. The caller gets two results: the found flag and the
			// value.
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<string, string> obj = (System.Collections.Generic.Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1;
			bool o = obj.TryGetValue(arg0, out arg1);
			LuaDLL.lua_pushboolean(L, o);
			// When the key is missing, arg1 holds default(string), which is null, and that null is
			// what gets pushed as the second result.
			LuaDLL.lua_pushstring(L, arg1);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_Dictionary_string_string(IntPtr L)
	{
		try
		{
			// Constructor overloads are tried in order, and the first one whose argument count and
			// type check match wins. IDictionary is tested before IEnumerable<KeyValuePair>, so a
			// Dictionary argument, which satisfies both, takes the IDictionary constructor. With
			// no arguments an empty dictionary with the default comparer is built, and a single
			// number such as New(16) selects the capacity constructor.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				System.Collections.Generic.Dictionary<string, string> obj = new System.Collections.Generic.Dictionary<string, string>();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<string, string>>(L, 1))
			{
				System.Collections.Generic.IDictionary<string, string> arg0 = (System.Collections.Generic.IDictionary<string, string>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.IDictionary<string, string>));
				System.Collections.Generic.Dictionary<string, string> obj = new System.Collections.Generic.Dictionary<string, string>(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>>>(L, 1))
			{
				System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> arg0 = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>>));
				System.Collections.Generic.Dictionary<string, string> obj = new System.Collections.Generic.Dictionary<string, string>(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Collections.Generic.IEqualityComparer<string>>(L, 1))
			{
				System.Collections.Generic.IEqualityComparer<string> arg0 = (System.Collections.Generic.IEqualityComparer<string>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.IEqualityComparer<string>));
				System.Collections.Generic.Dictionary<string, string> obj = new System.Collections.Generic.Dictionary<string, string>(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				System.Collections.Generic.Dictionary<string, string> obj = new System.Collections.Generic.Dictionary<string, string>(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<string, string>, System.Collections.Generic.IEqualityComparer<string>>(L, 1))
			{
				System.Collections.Generic.IDictionary<string, string> arg0 = (System.Collections.Generic.IDictionary<string, string>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.IDictionary<string, string>));
				System.Collections.Generic.IEqualityComparer<string> arg1 = (System.Collections.Generic.IEqualityComparer<string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.IEqualityComparer<string>));
				System.Collections.Generic.Dictionary<string, string> obj = new System.Collections.Generic.Dictionary<string, string>(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>>, System.Collections.Generic.IEqualityComparer<string>>(L, 1))
			{
				System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> arg0 = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>>));
				System.Collections.Generic.IEqualityComparer<string> arg1 = (System.Collections.Generic.IEqualityComparer<string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.IEqualityComparer<string>));
				System.Collections.Generic.Dictionary<string, string> obj = new System.Collections.Generic.Dictionary<string, string>(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<int, System.Collections.Generic.IEqualityComparer<string>>(L, 1))
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				System.Collections.Generic.IEqualityComparer<string> arg1 = (System.Collections.Generic.IEqualityComparer<string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.IEqualityComparer<string>));
				System.Collections.Generic.Dictionary<string, string> obj = new System.Collections.Generic.Dictionary<string, string>(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Reached when no overload matches, for example when New is called with three
				// arguments.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.Dictionary<string, string>.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Comparer(IntPtr L)
	{
		// o is declared outside the try so the catch can hand whatever was read from slot 1,
		// possibly null, to toluaL_exception together with a nil-index message. Slot 1 goes
		// through ToObject with no type check, so a nil there fails on obj.Comparer.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<string, string> obj = (System.Collections.Generic.Dictionary<string, string>)o;
			System.Collections.Generic.IEqualityComparer<string> ret = obj.Comparer;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Comparer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern as get_Comparer: an unchecked read of slot 1, then a cast.
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<string, string> obj = (System.Collections.Generic.Dictionary<string, string>)o;
			int ret = obj.Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<string, string> obj = (System.Collections.Generic.Dictionary<string, string>)o;
			// Capacity is how many entries fit before the dictionary resizes, and it is never
			// below Count.
			int ret = obj.Capacity;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, string> obj = (System.Collections.Generic.Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
			string arg0 = ToLua.CheckString(L, 2);
			// The indexer throws KeyNotFoundException for a missing key, and that becomes a Lua
			// error; TryGetValue is the path that does not throw.
			string o = obj[arg0];
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<string, string> obj = (System.Collections.Generic.Dictionary<string, string>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, string>));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// Assigning through the indexer inserts a new key or overwrites an existing one, so
			// unlike Add it never fails on a duplicate.
			obj[arg0] = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Keys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<string, string> obj = (System.Collections.Generic.Dictionary<string, string>)o;
			// KeyCollection is a live view over the dictionary, so later Add or Remove calls show
			// up through it. It is a sealed type, which is why PushSealed is used.
			System.Collections.Generic.Dictionary<string, string>.KeyCollection ret = obj.Keys;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Keys on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Values(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<string, string> obj = (System.Collections.Generic.Dictionary<string, string>)o;
			// ValueCollection is likewise a sealed live view over the same dictionary.
			System.Collections.Generic.Dictionary<string, string>.ValueCollection ret = obj.Values;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Values on a nil value");
		}
	}
}
