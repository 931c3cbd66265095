/*
 * Exposes UIAnimatorCtrl to Lua as a MonoBehaviour with only equality and tostring metamethods.
 */
using System;
using LuaInterface;

public class UIAnimatorCtrlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIAnimatorCtrl), typeof(UnityEngine.MonoBehaviour), "UIAnimatorCtrl");
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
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
			// UnityEngine.Object's == is used, so a destroyed component equals nil. A value that
			// is not a Unity object fails the cast and becomes a Lua error.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
