/*
 * Exposes UguiThemeBehaviour to Lua as a class under the MonoBehaviour entry, with equality,
 * string conversion and a read-write asset property. Every callback catches exceptions and turns
 * them into Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class UguiThemeBehaviourWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UguiThemeBehaviour), typeof(UnityEngine.MonoBehaviour), "UguiThemeBehaviour");
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("asset", new LuaCSFunction(get_asset), new LuaCSFunction(set_asset));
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
			// Unity's overloaded == makes a destroyed behaviour compare equal to nil, so Lua
			// equality follows Unity's idea of a live object.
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
	static int get_asset(IntPtr L)
	{
		// Kept outside the try so the catch can report the slot-1 value together with the
		// nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UguiThemeBehaviour obj = (UguiThemeBehaviour)o;
			UguiThemeAsset ret = obj.asset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index asset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_asset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UguiThemeBehaviour obj = (UguiThemeBehaviour)o;
			// A value of another type raises a Lua error here, before the field is touched;
			// nothing is pushed, so the setter returns 0.
			UguiThemeAsset arg0 = (UguiThemeAsset)ToLua.CheckObject<UguiThemeAsset>(L, 2);
			obj.asset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index asset on a nil value");
		}
	}
}
