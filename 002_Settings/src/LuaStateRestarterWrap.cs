/*
 * Exposes LuaStateRestarter, a MonoBehaviour, to Lua. It offers a Restart method called on an
 * instance, Unity-aware equality, and a read-only instance variable taken from the class's static
 * field.
 */
using System;
using LuaInterface;

public class LuaStateRestarterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaStateRestarter), typeof(UnityEngine.MonoBehaviour), "LuaStateRestarter");
		L.RegFunction("Restart", new LuaCSFunction(Restart));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// There is no setter, so instance cannot be assigned from Lua.
		L.RegVar("instance", new LuaCSFunction(get_instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Restart(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Restart needs the component as its only argument, so Lua calls it with colon syntax.
			LuaStateRestarter obj = (LuaStateRestarter)ToLua.CheckObject<LuaStateRestarter>(L, 1);
			obj.Restart();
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
	static int get_instance(IntPtr L)
	{
		try
		{
			// Reads the static field, so the stack arguments are ignored; Push forwards whatever
			// value the field holds.
			ToLua.Push(L, LuaStateRestarter.instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
