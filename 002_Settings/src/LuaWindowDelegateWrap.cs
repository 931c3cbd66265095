/*
 * Exposes LuaWindowDelegate, a plain C# object constructed from a Lua table, to Lua. New takes
 * that table as its only argument. Every other function is an instance method that takes the
 * delegate at stack index 1, so Lua calls it with colon syntax. Most calls come in getter and
 * setter pairs for visibility, transform, sorting weight, parent offset, sorting layer, draw layer
 * and window layer, alongside order calls and IsAlive, RemoveFromLayer, GetLuaObject and Destroy.
 * Numeric arguments are cast from Lua numbers to int, and results return as integers, booleans or
 * wrapped objects.
 */
using System;
using LuaInterface;

public class LuaWindowDelegateWrap
{
	public static void Register(LuaState L)
	{
		// Base type is System.Object, and unlike the MonoBehaviour wrappers no __eq metamethod is
		// registered.
		L.BeginClass(typeof(LuaWindowDelegate), typeof(System.Object), "LuaWindowDelegate");
		L.RegFunction("OnWindowLayerSortChangeParent", new LuaCSFunction(OnWindowLayerSortChangeParent));
		L.RegFunction("IsAlive", new LuaCSFunction(IsAlive));
		L.RegFunction("IsShow", new LuaCSFunction(IsShow));
		L.RegFunction("GetTransform", new LuaCSFunction(GetTransform));
		L.RegFunction("GetSortingWeight", new LuaCSFunction(GetSortingWeight));
		L.RegFunction("SetIsShow", new LuaCSFunction(SetIsShow));
		L.RegFunction("SetTransform", new LuaCSFunction(SetTransform));
		L.RegFunction("SetSortingWeight", new LuaCSFunction(SetSortingWeight));
		L.RegFunction("SetParentOffset", new LuaCSFunction(SetParentOffset));
		L.RegFunction("GetParentOffset", new LuaCSFunction(GetParentOffset));
		L.RegFunction("SetSortingLayer", new LuaCSFunction(SetSortingLayer));
		L.RegFunction("GetSortingLayer", new LuaCSFunction(GetSortingLayer));
		L.RegFunction("GetDrawLayer", new LuaCSFunction(GetDrawLayer));
		L.RegFunction("SetDrawLayer", new LuaCSFunction(SetDrawLayer));
		L.RegFunction("SetWindowLayer", new LuaCSFunction(SetWindowLayer));
		L.RegFunction("GetWindowLayer", new LuaCSFunction(GetWindowLayer));
		L.RegFunction("RemoveFromLayer", new LuaCSFunction(RemoveFromLayer));
		L.RegFunction("SetShowOrder", new LuaCSFunction(SetShowOrder));
		L.RegFunction("ReOrder", new LuaCSFunction(ReOrder));
		L.RegFunction("GetOrder", new LuaCSFunction(GetOrder));
		L.RegFunction("SetOrderDirty", new LuaCSFunction(SetOrderDirty));
		L.RegFunction("IsAboveWindow", new LuaCSFunction(IsAboveWindow));
		L.RegFunction("GetLuaObject", new LuaCSFunction(GetLuaObject));
		L.RegFunction("Destroy", new LuaCSFunction(Destroy));
		// New is the only entry that builds an instance, and it needs the Lua table at index 1.
		L.RegFunction("New", new LuaCSFunction(_CreateLuaWindowDelegate));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnWindowLayerSortChangeParent(IntPtr L)
	{
		try
		{
			// Takes only the delegate and forwards the call; nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 1);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			obj.OnWindowLayerSortChangeParent();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsAlive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			// IsAlive answers with a Lua boolean, but index 1 must still pass the
			// LuaWindowDelegate type check for the call to run.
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
	static int IsShow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			bool o = obj.IsShow();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTransform(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			// GetTransform and SetTransform let Lua read and replace the window's Transform, which
			// comes back as a wrapped Unity object.
			UnityEngine.Transform o = obj.GetTransform();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSortingWeight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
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
	static int SetIsShow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			// SetIsShow requires a Lua boolean at index 2, so a truthy value such as 1 raises an
			// argument error rather than meaning true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsShow(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTransform(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			// The Transform at index 2 is type-checked, so passing its GameObject instead raises
			// an argument error.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.SetTransform(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSortingWeight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			// The cast truncates toward zero, so SetSortingWeight(2.8) passes 2 and
			// SetSortingWeight(-1.2) passes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSortingWeight(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetParentOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			// The same int truncation applies to the parent offset.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetParentOffset(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetParentOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			int o = obj.GetParentOffset();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSortingLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			// The sorting layer is passed as a plain int, so 5.5 arrives as 5.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSortingLayer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSortingLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			int o = obj.GetSortingLayer();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDrawLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			// GetDrawLayer pairs with SetDrawLayer, and its int result is pushed as a Lua integer.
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
	static int SetDrawLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			// The draw layer is also read with luaL_checknumber, which under Lua's rules also
			// accepts a numeric string such as "3".
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetDrawLayer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetWindowLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			// The layer type is checked against WindowLayer.Type with the type-taking CheckObject
			// overload, then unboxed by the cast.
			WindowLayer.Type arg0 = (WindowLayer.Type)ToLua.CheckObject(L, 2, typeof(WindowLayer.Type));
			// SetWindowLayer returns a WindowLayer, which is pushed as the single result, so one
			// call both assigns the layer and yields it.
			WindowLayer o = obj.SetWindowLayer(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWindowLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			// GetWindowLayer pushes the same kind of WindowLayer object that SetWindowLayer
			// returns.
			WindowLayer o = obj.GetWindowLayer();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveFromLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			obj.RemoveFromLayer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetShowOrder(IntPtr L)
	{
		try
		{
			// SetShowOrder takes no argument besides the delegate, unlike ReOrder, which also
			// needs an int.
			ToLua.CheckArgsCount(L, 1);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			obj.SetShowOrder();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReOrder(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			// The value for ReOrder is truncated to int like the other numeric setters.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ReOrder(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOrder(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			int o = obj.GetOrder();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetOrderDirty(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			obj.SetOrderDirty();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsAboveWindow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are checked as LuaWindowDelegate, the receiver at index 1 and the
			// compared window at index 2; either being another type raises an argument error.
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			LuaWindowDelegate arg0 = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 2);
			bool o = obj.IsAboveWindow(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLuaObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			// Returns a LuaTable, which Push places on the stack as the referenced Lua table
			// rather than as a userdata.
			LuaInterface.LuaTable o = obj.GetLuaObject();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaWindowDelegate obj = (LuaWindowDelegate)ToLua.CheckObject<LuaWindowDelegate>(L, 1);
			// Destroy is forwarded with the delegate as its only argument and pushes no result.
			obj.Destroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLuaWindowDelegate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The Lua table at index 1 is the only constructor input; a missing table or an extra
			// argument raises an error before construction.
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 1);
			LuaWindowDelegate obj = new LuaWindowDelegate(arg0);
			// PushObject wraps the new delegate as a userdata so Lua can call the functions
			// registered above on it.
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
