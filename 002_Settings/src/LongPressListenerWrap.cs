/*
 * Binds LongPressListener, a LuaBehaviourDelegate subclass, so that Lua can call its four pointer
 * handlers directly, compare instances, and read or write its long-press settings. LONG_PRESS_TIME
 * is static, so setting it from Lua changes it for every listener. stopDragOnLongPress and
 * blockDragEvent belong to each instance. eventData is read-only because no setter is registered
 * for it. Each handler expects the listener at index 1 and a PointerEventData at index 2.
 */
using System;
using LuaInterface;

public class LongPressListenerWrap
{
	public static void Register(LuaState L)
	{
		// Naming LuaBehaviourDelegate as the base lets Lua reach members registered on that class,
		// such as GetTable, through a listener.
		L.BeginClass(typeof(LongPressListener), typeof(LuaBehaviourDelegate), "LongPressListener");
		L.RegFunction("OnPointerDown", new LuaCSFunction(OnPointerDown));
		L.RegFunction("OnPointerEnter", new LuaCSFunction(OnPointerEnter));
		L.RegFunction("OnPointerExit", new LuaCSFunction(OnPointerExit));
		L.RegFunction("OnPointerUp", new LuaCSFunction(OnPointerUp));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// This static field is exposed through the same RegVar mechanism as the instance fields;
		// only its callbacks differ, because they do not read an instance from index 1.
		L.RegVar("LONG_PRESS_TIME", new LuaCSFunction(get_LONG_PRESS_TIME), new LuaCSFunction(set_LONG_PRESS_TIME));
		L.RegVar("stopDragOnLongPress", new LuaCSFunction(get_stopDragOnLongPress), new LuaCSFunction(set_stopDragOnLongPress));
		L.RegVar("blockDragEvent", new LuaCSFunction(get_blockDragEvent), new LuaCSFunction(set_blockDragEvent));
		// A null setter makes eventData read-only from Lua.
		L.RegVar("eventData", new LuaCSFunction(get_eventData), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LongPressListener obj = (LongPressListener)ToLua.CheckObject<LongPressListener>(L, 1);
			// The event argument must be a PointerEventData object; any other type raises a Lua
			// error through the catch.
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerDown(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerEnter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LongPressListener obj = (LongPressListener)ToLua.CheckObject<LongPressListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			// This lets Lua feed an existing PointerEventData into the listener as if the pointer
			// had entered.
			obj.OnPointerEnter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerExit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LongPressListener obj = (LongPressListener)ToLua.CheckObject<LongPressListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerExit(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LongPressListener obj = (LongPressListener)ToLua.CheckObject<LongPressListener>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			// Calling OnPointerUp from Lua runs the same C# handler that a real pointer release
			// would run.
			obj.OnPointerUp(arg0);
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
			// This is Unity's Object equality, so a destroyed listener compares equal to nil.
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
	static int get_LONG_PRESS_TIME(IntPtr L)
	{
		try
		{
			// The static float is pushed as a Lua number without any instance lookup.
			LuaDLL.lua_pushnumber(L, LongPressListener.LONG_PRESS_TIME);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LONG_PRESS_TIME(IntPtr L)
	{
		try
		{
			// The value comes from index 2. A non-number raises a Lua error, and the double is
			// narrowed to float, so 0.5 is stored exactly while 0.1 becomes the nearest float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			LongPressListener.LONG_PRESS_TIME = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stopDragOnLongPress(IntPtr L)
	{
		object o = null;

		try
		{
			// Instance getters take the receiver from index 1 with ToObject. A failure, such as
			// calling on nil, falls to the catch with o still null.
			o = ToLua.ToObject(L, 1);
			LongPressListener obj = (LongPressListener)o;
			bool ret = obj.stopDragOnLongPress;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stopDragOnLongPress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stopDragOnLongPress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LongPressListener obj = (LongPressListener)o;
			// The flag at index 2 must be a Lua boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.stopDragOnLongPress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stopDragOnLongPress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blockDragEvent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LongPressListener obj = (LongPressListener)o;
			bool ret = obj.blockDragEvent;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blockDragEvent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blockDragEvent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LongPressListener obj = (LongPressListener)o;
			// This flag is stored on this listener only, unlike LONG_PRESS_TIME.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.blockDragEvent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blockDragEvent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eventData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LongPressListener obj = (LongPressListener)o;
			UnityEngine.EventSystems.PointerEventData ret = obj.eventData;
			// eventData is pushed with PushObject and can only be read from Lua, never assigned.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventData on a nil value");
		}
	}
}
