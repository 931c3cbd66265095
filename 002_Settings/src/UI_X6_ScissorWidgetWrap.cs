/*
 * Exposes UI_X6.ScissorWidget to Lua as a Widget subclass. Its only added member is scissor, a
 * read-write UnityEngine.UI.Mask reference, alongside the usual equality and tostring metamethods.
 */
using System;
using LuaInterface;

public class UI_X6_ScissorWidgetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UI_X6.ScissorWidget), typeof(UI_X6.Widget), "ScissorWidget");
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("scissor", new LuaCSFunction(get_scissor), new LuaCSFunction(set_scissor));
		L.EndClass();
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
	static int get_scissor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.ScissorWidget obj = (UI_X6.ScissorWidget)o;
			// The Mask is pushed as a Unity object handle, so Lua refers to the same component the
			// widget holds.
			UnityEngine.UI.Mask ret = obj.scissor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scissor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scissor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.ScissorWidget obj = (UI_X6.ScissorWidget)o;
			// CheckObject<Mask> type-checks slot 2 before assignment, so passing another component
			// type raises a Lua error and keeps the old scissor.
			UnityEngine.UI.Mask arg0 = (UnityEngine.UI.Mask)ToLua.CheckObject<UnityEngine.UI.Mask>(L, 2);
			obj.scissor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scissor on a nil value");
		}
	}
}
