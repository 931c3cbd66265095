/*
 * Exposes the CanvasOverrideSortCtrl component to Lua through ToLua. Register builds a Lua class
 * table whose functions, equality and tostring metamethods, and property accessors all route to
 * the static callbacks below. Each callback reads its arguments from the Lua stack at L, calls
 * into the component, pushes any result and returns how many values it pushed. Exceptions raised
 * while converting arguments or running component code are caught and passed to toluaL_exception,
 * so they surface as Lua errors. The onOrderUpdated event uses a getter/setter pair that only adds
 * or removes handlers.
 */
using System;
using LuaInterface;

public class CanvasOverrideSortCtrlWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call up to EndClass attaches to this class, and
		// MonoBehaviour is named as its registered base type.
		L.BeginClass(typeof(CanvasOverrideSortCtrl), typeof(UnityEngine.MonoBehaviour), "CanvasOverrideSortCtrl");
		L.RegFunction("CheckDirty", new LuaCSFunction(CheckDirty));
		L.RegFunction("NotifyOrderUpdateListeners", new LuaCSFunction(NotifyOrderUpdateListeners));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		// __tostring reuses the shared ToLua.op_ToString helper rather than a callback in this
		// class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter callback, so all five members can be both read
		// and written from Lua.
		L.RegVar("weight", new LuaCSFunction(get_weight), new LuaCSFunction(set_weight));
		L.RegVar("range", new LuaCSFunction(get_range), new LuaCSFunction(set_range));
		L.RegVar("isOverrideSort", new LuaCSFunction(get_isOverrideSort), new LuaCSFunction(set_isOverrideSort));
		L.RegVar("isBlockChildSort", new LuaCSFunction(get_isBlockChildSort), new LuaCSFunction(set_isBlockChildSort));
		L.RegVar("onOrderUpdated", new LuaCSFunction(get_onOrderUpdated), new LuaCSFunction(set_onOrderUpdated));
		L.EndClass();
	}

	/// <summary>
	/// Requires exactly one argument, the component itself, so Lua must call it as
	/// obj:CheckDirty(). It pushes nothing and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckDirty(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CanvasOverrideSortCtrl obj = (CanvasOverrideSortCtrl)ToLua.CheckObject<CanvasOverrideSortCtrl>(L, 1);
			obj.CheckDirty();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as CheckDirty: one argument, the instance, then a call that hands no values back
	/// to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NotifyOrderUpdateListeners(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CanvasOverrideSortCtrl obj = (CanvasOverrideSortCtrl)ToLua.CheckObject<CanvasOverrideSortCtrl>(L, 1);
			obj.NotifyOrderUpdateListeners();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs __eq by casting both operands to UnityEngine.Object and using Unity's overloaded ==,
	/// under which a destroyed object compares equal to null. An operand that is not a
	/// UnityEngine.Object fails the cast, and the failure is reported as a Lua error.
	/// </summary>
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
	static int get_weight(IntPtr L)
	{
		// Declared before the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception, together with the nil-index message.
		object o = null;

		try
		{
			// ToObject does not check the type here, so the cast on the next line is what enforces
			// it. A wrong type throws and lands in the catch.
			o = ToLua.ToObject(L, 1);
			CanvasOverrideSortCtrl obj = (CanvasOverrideSortCtrl)o;
			int ret = obj.weight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CanvasOverrideSortCtrl obj = (CanvasOverrideSortCtrl)o;
			// luaL_checknumber yields a double, and the cast truncates toward zero, so 2.7 is
			// stored as 2 and -2.7 as -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.weight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_range(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CanvasOverrideSortCtrl obj = (CanvasOverrideSortCtrl)o;
			int ret = obj.range;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index range on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_range(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CanvasOverrideSortCtrl obj = (CanvasOverrideSortCtrl)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.range = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index range on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOverrideSort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CanvasOverrideSortCtrl obj = (CanvasOverrideSortCtrl)o;
			bool ret = obj.isOverrideSort;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOverrideSort on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isOverrideSort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CanvasOverrideSortCtrl obj = (CanvasOverrideSortCtrl)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isOverrideSort = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOverrideSort on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isBlockChildSort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CanvasOverrideSortCtrl obj = (CanvasOverrideSortCtrl)o;
			bool ret = obj.isBlockChildSort;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isBlockChildSort on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isBlockChildSort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CanvasOverrideSortCtrl obj = (CanvasOverrideSortCtrl)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isBlockChildSort = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isBlockChildSort on a nil value");
		}
	}

	/// <summary>
	/// Does not read the instance. It pushes a new EventObject that carries only the delegate type,
	/// so Lua cannot read the current handler list. The setter below expects an EventObject
	/// carrying op and func, and this typed placeholder is what Lua gets back on a read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onOrderUpdated(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(System.Action<CanvasOverrideSortCtrl>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onOrderUpdated(IntPtr L)
	{
		try
		{
			CanvasOverrideSortCtrl obj = (CanvasOverrideSortCtrl)ToLua.CheckObject<CanvasOverrideSortCtrl>(L, 1);
			EventObject arg0 = null;

			// Any non-userdata value, such as a bare Lua function or nil, is rejected with
			// luaL_throw, so Lua cannot replace the whole handler list by plain assignment.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'CanvasOverrideSortCtrl.onOrderUpdated' can only appear on the left hand side of += or -= when used outside of the type 'CanvasOverrideSortCtrl'");
			}

			// Only Add and Sub change the event. An EventObject with any other op leaves the
			// handlers as they were and still returns 0.
			if (arg0.op == EventOp.Add)
			{
				// If func is not an Action<CanvasOverrideSortCtrl>, the cast throws and the catch
				// reports it as a Lua error.
				System.Action<CanvasOverrideSortCtrl> ev = (System.Action<CanvasOverrideSortCtrl>)arg0.func;
				obj.onOrderUpdated += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				System.Action<CanvasOverrideSortCtrl> ev = (System.Action<CanvasOverrideSortCtrl>)arg0.func;
				obj.onOrderUpdated -= ev;
			}

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
