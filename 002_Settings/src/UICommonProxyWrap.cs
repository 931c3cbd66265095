/*
 * Exposes UICommonProxy to Lua as a MonoBehaviour with equality, tostring and a prefab field that
 * Lua can read and write. The getter and the setter both take the component from slot 1, and the
 * setter takes the new GameObject from slot 2.
 */
using System;
using LuaInterface;

public class UICommonProxyWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UICommonProxy), typeof(UnityEngine.MonoBehaviour), "UICommonProxy");
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("prefab", new LuaCSFunction(get_prefab), new LuaCSFunction(set_prefab));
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
			// UnityEngine.Object's == applies, so destroyed objects compare equal to nil.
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
	static int get_prefab(IntPtr L)
	{
		// Slot 1 is read without a type check. A nil or wrong object fails on the cast or on
		// obj.prefab, and the catch reports the failure with a nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UICommonProxy obj = (UICommonProxy)o;
			UnityEngine.GameObject ret = obj.prefab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UICommonProxy obj = (UICommonProxy)o;
			// Unlike slot 1, the new value goes through CheckObject<GameObject>, which checks its
			// type before the assignment.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.prefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefab on a nil value");
		}
	}
}
