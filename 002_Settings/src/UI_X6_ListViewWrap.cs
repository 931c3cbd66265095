/*
 * Exposes UI_X6.ListView to Lua through tolua. Register builds a Lua class on top of ScrollView
 * and adds an equality metamethod, a tostring metamethod and three read-write properties. Each
 * getter reads the target from stack slot 1, pushes one value and returns 1, the number of Lua
 * results. Each setter reads the target from slot 1 and the new value from slot 2, assigns it and
 * returns 0. An exception inside any callback is turned into a Lua error by toluaL_exception
 * rather than escaping into native code.
 */
using System;
using LuaInterface;

public class UI_X6_ListViewWrap
{
	public static void Register(LuaState L)
	{
		// ScrollView is given as the base, so a ListView reached from Lua also has the ScrollView
		// members registered in UI_X6_ScrollViewWrap, such as Init and ScrollDirection.
		L.BeginClass(typeof(UI_X6.ListView), typeof(UI_X6.ScrollView), "ListView");
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("LayoutOrgin", new LuaCSFunction(get_LayoutOrgin), new LuaCSFunction(set_LayoutOrgin));
		L.RegVar("ItemSpacing", new LuaCSFunction(get_ItemSpacing), new LuaCSFunction(set_ItemSpacing));
		L.RegVar("ItemMargin", new LuaCSFunction(get_ItemMargin), new LuaCSFunction(set_ItemMargin));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets native Lua code call this static method when scripts are compiled
	/// ahead of time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal
			// to nil. An argument that is not a UnityEngine.Object fails the cast and becomes a
			// Lua error.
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
	static int get_LayoutOrgin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.ListView obj = (UI_X6.ListView)o;
			int ret = obj.LayoutOrgin;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LayoutOrgin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LayoutOrgin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.ListView obj = (UI_X6.ListView)o;
			// luaL_checknumber accepts a number or a numeric string and raises a Lua error for
			// anything else. The int cast truncates toward zero, so 2.9 stores 2 and -1.5 stores
			// -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LayoutOrgin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LayoutOrgin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemSpacing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.ListView obj = (UI_X6.ListView)o;
			float ret = obj.ItemSpacing;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemSpacing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ItemSpacing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.ListView obj = (UI_X6.ListView)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ItemSpacing = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemSpacing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemMargin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.ListView obj = (UI_X6.ListView)o;
			float ret = obj.ItemMargin;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemMargin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ItemMargin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.ListView obj = (UI_X6.ListView)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ItemMargin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemMargin on a nil value");
		}
	}
}
