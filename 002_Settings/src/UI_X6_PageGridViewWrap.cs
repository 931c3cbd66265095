/*
 * Exposes UI_X6.PageGridView to Lua as a ScrollView subclass with eight read-write properties:
 * three integers, one GameObject and four floats. Every accessor follows one pattern. Slot 1 holds
 * the target; a getter pushes a single value and returns 1, and a setter reads slot 2, assigns it
 * and returns 0. If the target is nil or of the wrong type, the cast or the member access throws.
 * The catch then hands the exception, the raw target and a per-property message to
 * toluaL_exception, so Lua receives an error instead of the process faulting.
 */
using System;
using LuaInterface;

public class UI_X6_PageGridViewWrap
{
	public static void Register(LuaState L)
	{
		// With ScrollView as the base, the drag handlers, Init, content and the other ScrollView
		// members are also available on a PageGridView from Lua.
		L.BeginClass(typeof(UI_X6.PageGridView), typeof(UI_X6.ScrollView), "PageGridView");
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("NewLineCount", new LuaCSFunction(get_NewLineCount), new LuaCSFunction(set_NewLineCount));
		L.RegVar("LayoutDirection", new LuaCSFunction(get_LayoutDirection), new LuaCSFunction(set_LayoutDirection));
		L.RegVar("ItemCount", new LuaCSFunction(get_ItemCount), new LuaCSFunction(set_ItemCount));
		// itemTemplate is the only property here that crosses as a Unity object rather than a
		// number.
		L.RegVar("itemTemplate", new LuaCSFunction(get_itemTemplate), new LuaCSFunction(set_itemTemplate));
		L.RegVar("itemBorX", new LuaCSFunction(get_itemBorX), new LuaCSFunction(set_itemBorX));
		L.RegVar("itemBorY", new LuaCSFunction(get_itemBorY), new LuaCSFunction(set_itemBorY));
		L.RegVar("itemLenX", new LuaCSFunction(get_itemLenX), new LuaCSFunction(set_itemLenX));
		L.RegVar("itemLenY", new LuaCSFunction(get_itemLenY), new LuaCSFunction(set_itemLenY));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// CheckArgsCount requires exactly two operands, which Lua always supplies when it
			// invokes __eq.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded ==, so two nil operands, or a nil and a
			// destroyed object, compare as equal.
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
	static int get_NewLineCount(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject leaves o null when slot 1 is nil. The cast of null then succeeds, and it is
			// the property read that throws. o is declared before the try so the catch can still
			// pass it to toluaL_exception.
			o = ToLua.ToObject(L, 1);
			UI_X6.PageGridView obj = (UI_X6.PageGridView)o;
			int ret = obj.NewLineCount;
			// The int is pushed as a Lua integer, so a value set as 3.7 reads back as 3.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NewLineCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NewLineCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.PageGridView obj = (UI_X6.PageGridView)o;
			// The double from luaL_checknumber is truncated toward zero. For example, NewLineCount
			// = 3.7 stores 3 and -0.5 stores 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.NewLineCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NewLineCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LayoutDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.PageGridView obj = (UI_X6.PageGridView)o;
			int ret = obj.LayoutDirection;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LayoutDirection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LayoutDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.PageGridView obj = (UI_X6.PageGridView)o;
			// Lua holds LayoutDirection only as a plain integer. Any numeric meaning belongs to
			// PageGridView itself, and the same truncation applies as for NewLineCount.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LayoutDirection = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LayoutDirection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.PageGridView obj = (UI_X6.PageGridView)o;
			int ret = obj.ItemCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ItemCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.PageGridView obj = (UI_X6.PageGridView)o;
			// No range check is made before assignment, so a negative ItemCount such as -2 reaches
			// the grid unchanged.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ItemCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemTemplate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.PageGridView obj = (UI_X6.PageGridView)o;
			UnityEngine.GameObject ret = obj.itemTemplate;
			// GameObject is a reference type, so Lua receives a handle to the template object
			// itself, not a duplicate.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemTemplate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemTemplate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.PageGridView obj = (UI_X6.PageGridView)o;
			// CheckObject<GameObject> verifies that slot 2 holds a GameObject before the
			// assignment. A wrong type raises a Lua error and leaves itemTemplate as it was.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.itemTemplate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemTemplate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemBorX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.PageGridView obj = (UI_X6.PageGridView)o;
			float ret = obj.itemBorX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemBorX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemBorX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.PageGridView obj = (UI_X6.PageGridView)o;
			// Lua numbers are doubles, and narrowing to float rounds to the nearest single. For
			// example, 0.1 is stored as about 0.100000001490116.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.itemBorX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemBorX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemBorY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.PageGridView obj = (UI_X6.PageGridView)o;
			float ret = obj.itemBorY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemBorY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemBorY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.PageGridView obj = (UI_X6.PageGridView)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.itemBorY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemBorY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemLenX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.PageGridView obj = (UI_X6.PageGridView)o;
			// lua_pushnumber widens the float back to double, so reading itemLenX after setting
			// 0.1 gives the rounded single value, not exactly 0.1.
			float ret = obj.itemLenX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemLenX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemLenX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.PageGridView obj = (UI_X6.PageGridView)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.itemLenX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemLenX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemLenY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.PageGridView obj = (UI_X6.PageGridView)o;
			float ret = obj.itemLenY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemLenY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemLenY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.PageGridView obj = (UI_X6.PageGridView)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.itemLenY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemLenY on a nil value");
		}
	}
}
