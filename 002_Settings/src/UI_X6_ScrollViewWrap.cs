/*
 * Exposes UI_X6.ScrollView to Lua as a Widget subclass. ScrollView is the base that ListView and
 * PageGridView build on in their own wrappers. Four methods are registered: Init and the three
 * drag handlers. There are also four read-write properties: the int ScrollDirection, the boolean
 * InertiaScrollEnabled and BounceEnabled, and the Transform content. The method wrappers check the
 * argument count and use CheckObject on slot 1. The property accessors use ToObject plus a cast
 * and attach a nil-index message when they fail.
 */
using System;
using LuaInterface;

public class UI_X6_ScrollViewWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UI_X6.ScrollView), typeof(UI_X6.Widget), "ScrollView");
		// Slot 1 is the receiver, so Lua must call these with colon syntax, as in view:Init(tbl).
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("OnBeginDrag", new LuaCSFunction(OnBeginDrag));
		L.RegFunction("OnDrag", new LuaCSFunction(OnDrag));
		L.RegFunction("OnEndDrag", new LuaCSFunction(OnEndDrag));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("ScrollDirection", new LuaCSFunction(get_ScrollDirection), new LuaCSFunction(set_ScrollDirection));
		L.RegVar("InertiaScrollEnabled", new LuaCSFunction(get_InertiaScrollEnabled), new LuaCSFunction(set_InertiaScrollEnabled));
		L.RegVar("BounceEnabled", new LuaCSFunction(get_BounceEnabled), new LuaCSFunction(set_BounceEnabled));
		L.RegVar("content", new LuaCSFunction(get_content), new LuaCSFunction(set_content));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required, the view and one table. Both fewer and extra
			// arguments raise a Lua error before Init runs.
			ToLua.CheckArgsCount(L, 2);
			UI_X6.ScrollView obj = (UI_X6.ScrollView)ToLua.CheckObject<UI_X6.ScrollView>(L, 1);
			// CheckLuaTable requires a Lua table in slot 2 and wraps it as a LuaTable for Init.
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.Init(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// The method wrappers pass no nil-index message, because CheckObject has already
			// reported a nil or mistyped receiver.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnBeginDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UI_X6.ScrollView obj = (UI_X6.ScrollView)ToLua.CheckObject<UI_X6.ScrollView>(L, 1);
			// Taking PointerEventData from Lua lets scripts feed drag events into the view.
			// Nothing here enforces the begin, drag, end order that the EventSystem normally
			// follows, so callers must keep it.
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnBeginDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UI_X6.ScrollView obj = (UI_X6.ScrollView)ToLua.CheckObject<UI_X6.ScrollView>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			// OnDrag forwards each event as received and keeps no state between calls in this
			// wrapper.
			obj.OnDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UI_X6.ScrollView obj = (UI_X6.ScrollView)ToLua.CheckObject<UI_X6.ScrollView>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnEndDrag(arg0);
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
	static int get_ScrollDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.ScrollView obj = (UI_X6.ScrollView)o;
			// ScrollDirection crosses as a plain Lua integer. What each number means is defined by
			// ScrollView, not here.
			int ret = obj.ScrollDirection;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollDirection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ScrollDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.ScrollView obj = (UI_X6.ScrollView)o;
			// The cast truncates toward zero, so 1.9 stores 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ScrollDirection = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollDirection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InertiaScrollEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.ScrollView obj = (UI_X6.ScrollView)o;
			bool ret = obj.InertiaScrollEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InertiaScrollEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_InertiaScrollEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.ScrollView obj = (UI_X6.ScrollView)o;
			// Only a Lua boolean is accepted; other types raise a Lua error instead of being read
			// as truthy.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.InertiaScrollEnabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InertiaScrollEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BounceEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.ScrollView obj = (UI_X6.ScrollView)o;
			bool ret = obj.BounceEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BounceEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BounceEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.ScrollView obj = (UI_X6.ScrollView)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.BounceEnabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BounceEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_content(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.ScrollView obj = (UI_X6.ScrollView)o;
			// content is returned as a Unity object handle to the Transform the view scrolls, not
			// as a copy.
			UnityEngine.Transform ret = obj.content;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_content(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.ScrollView obj = (UI_X6.ScrollView)o;
			// CheckObject<Transform> confirms that slot 2 is a Transform before content is
			// replaced, so a wrong type leaves the previous content in place.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.content = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content on a nil value");
		}
	}
}
