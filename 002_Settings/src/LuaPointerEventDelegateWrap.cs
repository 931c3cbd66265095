/*
 * Binds LuaPointerEventDelegate, a LuaBehaviourDelegate subclass, to Lua. Lua can create or look
 * one up from a GameObject, switch which kinds of pointer event it handles, call its handlers, and
 * read or write its options. Create and Get are static: Create takes a GameObject and a Lua table
 * and returns the component, while Get takes a GameObject and returns a Lua table. The other
 * methods expect the component at index 1. Property callbacks keep the instance in o so that a nil
 * receiver is reported as a nil index, and every callback converts C# exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class LuaPointerEventDelegateWrap
{
	public static void Register(LuaState L)
	{
		// Declaring LuaBehaviourDelegate as the base lets Lua reach that class's members, such as
		// GetTable, through this type.
		L.BeginClass(typeof(LuaPointerEventDelegate), typeof(LuaBehaviourDelegate), "LuaPointerEventDelegate");
		L.RegFunction("SetEnablePointerClick", new LuaCSFunction(SetEnablePointerClick));
		L.RegFunction("SetEnablePointerUpDown", new LuaCSFunction(SetEnablePointerUpDown));
		L.RegFunction("SetEnablePointerEnterExit", new LuaCSFunction(SetEnablePointerEnterExit));
		L.RegFunction("Get", new LuaCSFunction(Get));
		L.RegFunction("Create", new LuaCSFunction(Create));
		// InitWithTable is registered again on this class, so calls through a
		// LuaPointerEventDelegate use this binding, which checks the receiver as
		// LuaPointerEventDelegate.
		L.RegFunction("InitWithTable", new LuaCSFunction(InitWithTable));
		L.RegFunction("SetTransitionEnable", new LuaCSFunction(SetTransitionEnable));
		L.RegFunction("SetPointerEventActive", new LuaCSFunction(SetPointerEventActive));
		L.RegFunction("OnPointerClick", new LuaCSFunction(OnPointerClick));
		L.RegFunction("OnPointerEnter", new LuaCSFunction(OnPointerEnter));
		L.RegFunction("OnPointerExit", new LuaCSFunction(OnPointerExit));
		L.RegFunction("OnPointerDown", new LuaCSFunction(OnPointerDown));
		L.RegFunction("OnPointerUp", new LuaCSFunction(OnPointerUp));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// traceMultiPointer and isPassClick are instance fields with both a getter and a setter,
		// so Lua can read and change them on each component.
		L.RegVar("traceMultiPointer", new LuaCSFunction(get_traceMultiPointer), new LuaCSFunction(set_traceMultiPointer));
		L.RegVar("isPassClick", new LuaCSFunction(get_isPassClick), new LuaCSFunction(set_isPassClick));
		// A null setter makes eventData read-only from Lua.
		L.RegVar("eventData", new LuaCSFunction(get_eventData), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEnablePointerClick(IntPtr L)
	{
		try
		{
			// Each SetEnable call takes exactly the component and one boolean; any extra value
			// raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			LuaPointerEventDelegate obj = (LuaPointerEventDelegate)ToLua.CheckObject<LuaPointerEventDelegate>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetEnablePointerClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEnablePointerUpDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaPointerEventDelegate obj = (LuaPointerEventDelegate)ToLua.CheckObject<LuaPointerEventDelegate>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// The flag is read from index 2 and passed through unchanged to the component.
			obj.SetEnablePointerUpDown(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEnablePointerEnterExit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaPointerEventDelegate obj = (LuaPointerEventDelegate)ToLua.CheckObject<LuaPointerEventDelegate>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetEnablePointerEnterExit(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			// Get takes no receiver, only a GameObject at index 1, so Lua calls it as
			// LuaPointerEventDelegate.Get(go) rather than with colon syntax.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			LuaInterface.LuaTable o = LuaPointerEventDelegate.Get(arg0);
			// The result is a LuaTable, not the component, and is pushed as a Lua table value.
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
			// Create needs a GameObject at index 1 and a Lua table at index 2, and nothing else.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
			LuaPointerEventDelegate o = LuaPointerEventDelegate.Create(arg0, arg1);
			// The returned component is pushed so that Lua can call the other methods registered
			// here on it.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitWithTable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaPointerEventDelegate obj = (LuaPointerEventDelegate)ToLua.CheckObject<LuaPointerEventDelegate>(L, 1);
			// The table at index 2 must be a real Lua table; CheckLuaTable raises a Lua error
			// otherwise.
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.InitWithTable(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTransitionEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaPointerEventDelegate obj = (LuaPointerEventDelegate)ToLua.CheckObject<LuaPointerEventDelegate>(L, 1);
			// SetTransitionEnable takes its boolean from index 2 like the other toggles.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetTransitionEnable(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPointerEventActive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaPointerEventDelegate obj = (LuaPointerEventDelegate)ToLua.CheckObject<LuaPointerEventDelegate>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// The flag goes straight to SetPointerEventActive, with no other processing in this
			// binding.
			obj.SetPointerEventActive(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerClick(IntPtr L)
	{
		try
		{
			// The handler callbacks let Lua raise an event by hand. Each one needs the component
			// at index 1 and a PointerEventData at index 2.
			ToLua.CheckArgsCount(L, 2);
			LuaPointerEventDelegate obj = (LuaPointerEventDelegate)ToLua.CheckObject<LuaPointerEventDelegate>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerClick(arg0);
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
			LuaPointerEventDelegate obj = (LuaPointerEventDelegate)ToLua.CheckObject<LuaPointerEventDelegate>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			// As with the other handlers, a non-PointerEventData argument raises a Lua error
			// before the handler runs.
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
			LuaPointerEventDelegate obj = (LuaPointerEventDelegate)ToLua.CheckObject<LuaPointerEventDelegate>(L, 1);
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
	static int OnPointerDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaPointerEventDelegate obj = (LuaPointerEventDelegate)ToLua.CheckObject<LuaPointerEventDelegate>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			// The C# OnPointerDown runs with whatever PointerEventData Lua passed, which can be
			// one read earlier from eventData.
			obj.OnPointerDown(arg0);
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
			LuaPointerEventDelegate obj = (LuaPointerEventDelegate)ToLua.CheckObject<LuaPointerEventDelegate>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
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
			// This is UnityEngine.Object's == operator, so a destroyed component compares equal to
			// nil.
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
	static int get_traceMultiPointer(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check, so a receiver of the wrong type fails in the cast and
			// is reported through the catch with o.
			o = ToLua.ToObject(L, 1);
			LuaPointerEventDelegate obj = (LuaPointerEventDelegate)o;
			bool ret = obj.traceMultiPointer;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index traceMultiPointer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_traceMultiPointer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaPointerEventDelegate obj = (LuaPointerEventDelegate)o;
			// The new value must be a Lua boolean at index 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.traceMultiPointer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index traceMultiPointer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isPassClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaPointerEventDelegate obj = (LuaPointerEventDelegate)o;
			// isPassClick is pushed as a Lua boolean.
			bool ret = obj.isPassClick;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPassClick on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isPassClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaPointerEventDelegate obj = (LuaPointerEventDelegate)o;
			// The setter changes isPassClick on this component only.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isPassClick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPassClick on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eventData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaPointerEventDelegate obj = (LuaPointerEventDelegate)o;
			UnityEngine.EventSystems.PointerEventData ret = obj.eventData;
			// eventData is pushed with PushObject; Lua has no setter for it.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventData on a nil value");
		}
	}
}
