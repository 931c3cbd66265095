/*
 * Registers LuaAPITest as a plain class with a Lua-side New constructor that takes no arguments
 * and pushes a fresh instance, plus tostring support.
 */
using System;
using LuaInterface;

public class LuaAPITestWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaAPITest), typeof(System.Object), "LuaAPITest");
		L.RegFunction("New", new LuaCSFunction(_CreateLuaAPITest));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLuaAPITest(IntPtr L)
	{
		try
		{
			// Passing any argument to New raises a Lua error.
			ToLua.CheckArgsCount(L, 0);
			LuaAPITest obj = new LuaAPITest();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
