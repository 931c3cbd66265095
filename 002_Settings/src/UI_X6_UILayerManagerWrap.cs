					/*
					 * Exposes the UI layer manager to Lua. Register binds UILayerManager as a Lua
					 * class over MonoBehaviour with these members: panel add, reorder, remove and
					 * index lookup; dirty-marking and depth sorting; a static panel comparer and
					 * canvas collector; sorting-listener registration; and the read-only instance
					 * and panelList properties. Instance callbacks take the manager in stack slot
					 * 1, validated by CheckObject, and read the widget, index or listener
					 * arguments after it. Static callbacks start their arguments at slot 1. Each
					 * callback forwards to the C# method, pushes any return value, and returns the
					 * count pushed. Exceptions become Lua errors.
					 */
					using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
public class UI_X6_UILayerManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UI_X6.UILayerManager), typeof(UnityEngine.MonoBehaviour), "UILayerManager");
		L.RegFunction("ComparePanelConfigOrder", new LuaCSFunction(ComparePanelConfigOrder));
		L.RegFunction("AddUIWidget", new LuaCSFunction(AddUIWidget));
		L.RegFunction("ReOrderChild", new LuaCSFunction(ReOrderChild));
		L.RegFunction("RemoveChild", new LuaCSFunction(RemoveChild));
		L.RegFunction("RemoveChildAtIndex", new LuaCSFunction(RemoveChildAtIndex));
		L.RegFunction("GetChildIndex", new LuaCSFunction(GetChildIndex));
		L.RegFunction("SetOrderDirty", new LuaCSFunction(SetOrderDirty));
		L.RegFunction("SortDepth", new LuaCSFunction(SortDepth));
		L.RegFunction("GetSortCanvasInChildOrder", new LuaCSFunction(GetSortCanvasInChildOrder));
		L.RegFunction("AddOrderSortingListener", new LuaCSFunction(AddOrderSortingListener));
		L.RegFunction("RemoveOrderSortingListener", new LuaCSFunction(RemoveOrderSortingListener));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter makes instance and panelList read-only from Lua.
		L.RegVar("instance", new LuaCSFunction(get_instance), null);
		L.RegVar("panelList", new LuaCSFunction(get_panelList), null);
		L.EndClass();
	}

	/// <summary>
	/// Static, so the two UI panels sit in slots 1 and 2 with no manager before them. The
	/// comparer's integer is pushed unchanged, so its sign convention is that of the C# method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ComparePanelConfigOrder(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UI_X6.UI a = (UI_X6.UI)ToLua.CheckObject<UI_X6.UI>(L, 1);
			UI_X6.UI b = (UI_X6.UI)ToLua.CheckObject<UI_X6.UI>(L, 2);
			int o = UI_X6.UILayerManager.ComparePanelConfigOrder(a, b);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddUIWidget(IntPtr L)
	{
		try
		{
			// CheckArgsCount demands exactly two arguments, so Lua must use colon syntax,
			// manager:AddUIWidget(ui), to supply the manager as the first one. The other instance
			// methods here follow the same rule.
			ToLua.CheckArgsCount(L, 2);
			UI_X6.UILayerManager obj = (UI_X6.UILayerManager)ToLua.CheckObject<UI_X6.UILayerManager>(L, 1);
			UI_X6.UI widget = (UI_X6.UI)ToLua.CheckObject<UI_X6.UI>(L, 2);
			obj.AddUIWidget(widget);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReOrderChild(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UI_X6.UILayerManager obj = (UI_X6.UILayerManager)ToLua.CheckObject<UI_X6.UILayerManager>(L, 1);
			UI_X6.UI widget = (UI_X6.UI)ToLua.CheckObject<UI_X6.UI>(L, 2);
			// luaL_checknumber yields a double and the int cast truncates toward zero, so 2.9
			// becomes 2 and -0.5 becomes 0. No range check happens in this wrapper.
			int index = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.ReOrderChild(widget, index);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveChild(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UI_X6.UILayerManager obj = (UI_X6.UILayerManager)ToLua.CheckObject<UI_X6.UILayerManager>(L, 1);
			UI_X6.UI widget = (UI_X6.UI)ToLua.CheckObject<UI_X6.UI>(L, 2);
			obj.RemoveChild(widget);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveChildAtIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UI_X6.UILayerManager obj = (UI_X6.UILayerManager)ToLua.CheckObject<UI_X6.UILayerManager>(L, 1);
			// The index is truncated the same way as in ReOrderChild and is passed on without a
			// range check here.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveChildAtIndex(index);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetChildIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UI_X6.UILayerManager obj = (UI_X6.UILayerManager)ToLua.CheckObject<UI_X6.UILayerManager>(L, 1);
			UI_X6.UI widget = (UI_X6.UI)ToLua.CheckObject<UI_X6.UI>(L, 2);
			// The index from the C# method is pushed as a Lua integer, unchanged.
			int o = obj.GetChildIndex(widget);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetOrderDirty(IntPtr L)
	{
		try
		{
			// SetOrderDirty and SortDepth take only the manager and return nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			UI_X6.UILayerManager obj = (UI_X6.UILayerManager)ToLua.CheckObject<UI_X6.UILayerManager>(L, 1);
			obj.SetOrderDirty();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SortDepth(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UI_X6.UILayerManager obj = (UI_X6.UILayerManager)ToLua.CheckObject<UI_X6.UILayerManager>(L, 1);
			obj.SortDepth();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches on argument count alone to stand in for C# optional parameters. With two
	/// arguments both flags are false. With three, includeDeep is read and skipFirstCanvasDepth is
	/// false. With four, both flags are read. Any other count raises a Lua error. Nothing is
	/// pushed, so any output comes back through the list argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSortCanvasInChildOrder(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Transform root = (Transform)ToLua.CheckObject<Transform>(L, 1);
				// The list must be a C# List of CanvasSortData passed from Lua as userdata.
				// CheckObject with that exact type raises an error for anything else.
				List<UI_X6.UILayerManager.CanvasSortData> canvasSortDataList = (List<UI_X6.UILayerManager.CanvasSortData>)ToLua.CheckObject(L, 2, typeof(List<UI_X6.UILayerManager.CanvasSortData>));
				UI_X6.UILayerManager.GetSortCanvasInChildOrder(root, canvasSortDataList, false, false);
				return 0;
			}
			else if (count == 3)
			{
				Transform root = (Transform)ToLua.CheckObject<Transform>(L, 1);
				List<UI_X6.UILayerManager.CanvasSortData> canvasSortDataList = (List<UI_X6.UILayerManager.CanvasSortData>)ToLua.CheckObject(L, 2, typeof(List<UI_X6.UILayerManager.CanvasSortData>));
				// The third and fourth arguments are checked as booleans before the call.
				bool includeDeep = LuaDLL.luaL_checkboolean(L, 3);
				UI_X6.UILayerManager.GetSortCanvasInChildOrder(root, canvasSortDataList, includeDeep, false);
				return 0;
			}
			else if (count == 4)
			{
				Transform root = (Transform)ToLua.CheckObject<Transform>(L, 1);
				List<UI_X6.UILayerManager.CanvasSortData> canvasSortDataList = (List<UI_X6.UILayerManager.CanvasSortData>)ToLua.CheckObject(L, 2, typeof(List<UI_X6.UILayerManager.CanvasSortData>));
				bool includeDeep = LuaDLL.luaL_checkboolean(L, 3);
				bool skipFirstCanvasDepth = LuaDLL.luaL_checkboolean(L, 4);
				UI_X6.UILayerManager.GetSortCanvasInChildOrder(root, canvasSortDataList, includeDeep, skipFirstCanvasDepth);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UI_X6.UILayerManager.GetSortCanvasInChildOrder");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddOrderSortingListener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UI_X6.UILayerManager obj = (UI_X6.UILayerManager)ToLua.CheckObject<UI_X6.UILayerManager>(L, 1);
			// The listener function and the table used as its self are wrapped as LuaFunction and
			// LuaTable references and passed to the manager together.
			LuaFunction listener = ToLua.CheckLuaFunction(L, 2);
			LuaTable self = ToLua.CheckLuaTable(L, 3);
			obj.AddOrderSortingListener(listener, self);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveOrderSortingListener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UI_X6.UILayerManager obj = (UI_X6.UILayerManager)ToLua.CheckObject<UI_X6.UILayerManager>(L, 1);
			// Takes the same function-and-table pair that AddOrderSortingListener takes.
			LuaFunction listener = ToLua.CheckLuaFunction(L, 2);
			LuaTable self = ToLua.CheckLuaTable(L, 3);
			obj.RemoveOrderSortingListener(listener, self);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_instance(IntPtr L)
	{
		try
		{
			// Reads the static instance without touching any stack argument, so it works through
			// the class table as well as through an object.
			ToLua.Push(L, UI_X6.UILayerManager.instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_panelList(IntPtr L)
	{
		object obj = null;

		try
		{
			// ToObject does no type check. A non-manager in slot 1 fails at the cast, and a nil
			// one throws on the field read. Either way, the catch reports the nil-index message.
			obj = ToLua.ToObject(L, 1);
			List<UI_X6.UI> ret = ((UI_X6.UILayerManager)obj).panelList;
			// PushSealed pushes the List as userdata of its declared type rather than converting
			// it into a Lua table.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index panelList on a nil value");
		}
	}
}
