/*
 * Exposes CustomEventSystem, a subclass of Unity's EventSystem, to Lua with equality and tostring
 * metamethods plus two read-write variables, beforeUpdate and afterUpdate. Both variables map to
 * static System.Action members of CustomEventSystem, so one value is shared by the whole type
 * rather than held per object. Getters push the current delegate, and setters overwrite it.
 */
using System;
using LuaInterface;

public class CustomEventSystemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CustomEventSystem), typeof(UnityEngine.EventSystems.EventSystem), "CustomEventSystem");
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("beforeUpdate", new LuaCSFunction(get_beforeUpdate), new LuaCSFunction(set_beforeUpdate));
		L.RegVar("afterUpdate", new LuaCSFunction(get_afterUpdate), new LuaCSFunction(set_afterUpdate));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_beforeUpdate(IntPtr L)
	{
		try
		{
			// Reads the static delegate directly; slot 1 is never examined.
			ToLua.Push(L, CustomEventSystem.beforeUpdate);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_beforeUpdate(IntPtr L)
	{
		try
		{
			// The new value comes from slot 2 because slot 1 holds whatever is being indexed.
			// Assignment replaces the whole delegate instead of adding to it, so any earlier
			// handler is dropped.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			CustomEventSystem.beforeUpdate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_afterUpdate(IntPtr L)
	{
		try
		{
			ToLua.Push(L, CustomEventSystem.afterUpdate);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_afterUpdate(IntPtr L)
	{
		try
		{
			// Like set_beforeUpdate, this replaces any previous afterUpdate handler with the
			// delegate built from slot 2.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			CustomEventSystem.afterUpdate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
