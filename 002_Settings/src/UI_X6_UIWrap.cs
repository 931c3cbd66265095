					/*
					 * Exposes UI panels to Lua. Register binds UI as a Lua class based on Widget,
					 * with methods for these tasks: leaving the layer manager; getting and setting
					 * sorting order, sorting weight and draw layer; a liveness check; plus
					 * equality and string conversion. Each method callback requires an exact
					 * argument count, checks that slot 1 holds a UI, and forwards to the
					 * same-named C# method. It returns 1 when it pushed a result and 0 otherwise.
					 * Any exception, including a failed argument check, becomes a Lua error
					 * through toluaL_exception.
					 */
					using System;
using LuaInterface;
using UnityEngine;
public class UI_X6_UIWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UI_X6.UI), typeof(UI_X6.Widget), "UI");
		L.RegFunction("RemoveFromLayerManager", new LuaCSFunction(RemoveFromLayerManager));
		L.RegFunction("SetSortingOrder", new LuaCSFunction(SetSortingOrder));
		L.RegFunction("GetSortingOrder", new LuaCSFunction(GetSortingOrder));
		L.RegFunction("SetSortingWeight", new LuaCSFunction(SetSortingWeight));
		L.RegFunction("GetSortingWeight", new LuaCSFunction(GetSortingWeight));
		L.RegFunction("IsAlive", new LuaCSFunction(IsAlive));
		L.RegFunction("GetDrawLayer", new LuaCSFunction(GetDrawLayer));
		L.RegFunction("SetDrawLayer", new LuaCSFunction(SetDrawLayer));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// Takes only the UI itself. The C# method decides which manager the panel leaves.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveFromLayerManager(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UI_X6.UI obj = (UI_X6.UI)ToLua.CheckObject<UI_X6.UI>(L, 1);
			obj.RemoveFromLayerManager();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSortingOrder(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UI_X6.UI obj = (UI_X6.UI)ToLua.CheckObject<UI_X6.UI>(L, 1);
			// Sorting order, sorting weight and draw layer all arrive as Lua numbers truncated
			// toward zero, so 3.8 becomes 3 and -3.8 becomes -3.
			int sortingOrder = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSortingOrder(sortingOrder);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSortingOrder(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UI_X6.UI obj = (UI_X6.UI)ToLua.CheckObject<UI_X6.UI>(L, 1);
			// The getters for sorting order, sorting weight and draw layer push the C# int as a
			// Lua integer, unchanged.
			int o = obj.GetSortingOrder();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSortingWeight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UI_X6.UI obj = (UI_X6.UI)ToLua.CheckObject<UI_X6.UI>(L, 1);
			int sortingWeight = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSortingWeight(sortingWeight);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSortingWeight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UI_X6.UI obj = (UI_X6.UI)ToLua.CheckObject<UI_X6.UI>(L, 1);
			int o = obj.GetSortingWeight();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsAlive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UI_X6.UI obj = (UI_X6.UI)ToLua.CheckObject<UI_X6.UI>(L, 1);
			// Pushes the result of the UI's own IsAlive as a Lua boolean. CheckObject on slot 1
			// has to succeed before that method is reached.
			bool o = obj.IsAlive();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDrawLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UI_X6.UI obj = (UI_X6.UI)ToLua.CheckObject<UI_X6.UI>(L, 1);
			int o = obj.GetDrawLayer();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDrawLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UI_X6.UI obj = (UI_X6.UI)ToLua.CheckObject<UI_X6.UI>(L, 1);
			int drawLayer = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetDrawLayer(drawLayer);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses UnityEngine.Object's overloaded ==, which treats a destroyed object as null. Operands
	/// are read with ToObject, so a non-Unity value in either slot fails at the cast and becomes a
	/// Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == arg;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
