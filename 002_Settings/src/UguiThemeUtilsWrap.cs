/*
 * Publishes a static Lua table named UguiThemeUtils with two functions. Each takes one string,
 * calls the same-named UguiThemeUtils method and pushes its int result as a Lua integer.
 */
using System;
using LuaInterface;

public class UguiThemeUtilsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("UguiThemeUtils");
		L.RegFunction("TryAddStringHash", new LuaCSFunction(TryAddStringHash));
		L.RegFunction("FindStringHash", new LuaCSFunction(FindStringHash));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TryAddStringHash(IntPtr L)
	{
		try
		{
			// Any argument count other than one raises a Lua error before the C# method runs.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			int o = UguiThemeUtils.TryAddStringHash(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindStringHash(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			int o = UguiThemeUtils.FindStringHash(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
