/*
 * Exposes LuaRectSizeEventDelegate, a MonoBehaviour, to Lua. Register builds its class table. Each
 * static callback below reads its arguments from the Lua stack, calls the matching C# member and
 * pushes any result. Static Get and Create take a GameObject at stack index 1.
 * EnableRectSizeChangedEvent and Init take the component itself at index 1, so Lua calls them with
 * colon syntax. Every callback turns a thrown exception into a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

public class LuaRectSizeEventDelegateWrap
{
	public static void Register(LuaState L)
	{
		// The null setter on table makes it read-only from Lua; __eq and __tostring are
		// metamethods, not callable methods.
		L.BeginClass(typeof(LuaRectSizeEventDelegate), typeof(UnityEngine.MonoBehaviour), "LuaRectSizeEventDelegate");
		L.RegFunction("Get", new LuaCSFunction(Get));
		L.RegFunction("Create", new LuaCSFunction(Create));
		L.RegFunction("EnableRectSizeChangedEvent", new LuaCSFunction(EnableRectSizeChangedEvent));
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("table", new LuaCSFunction(get_table), null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets native Lua code call this static method on ahead-of-time compiled
	/// platforms; the int returned is how many values were pushed for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			LuaInterface.LuaTable o = LuaRectSizeEventDelegate.Get(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required, the GameObject and the Lua table; calling Create
			// with colon syntax adds a third and fails the count check.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
			LuaRectSizeEventDelegate o = LuaRectSizeEventDelegate.Create(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnableRectSizeChangedEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaRectSizeEventDelegate obj = (LuaRectSizeEventDelegate)ToLua.CheckObject<LuaRectSizeEventDelegate>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.EnableRectSizeChangedEvent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaRectSizeEventDelegate obj = (LuaRectSizeEventDelegate)ToLua.CheckObject<LuaRectSizeEventDelegate>(L, 1);
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.Init(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so a destroyed component compares equal to
			// nil; a userdata that is not a Unity object fails the cast and becomes a Lua error.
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
	static int get_table(IntPtr L)
	{
		// Declared outside try so the catch can pass the possibly-nil instance and the nil-index
		// message to toluaL_exception.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaRectSizeEventDelegate obj = (LuaRectSizeEventDelegate)o;
			LuaInterface.LuaTable ret = obj.table;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index table on a nil value");
		}
	}
}
