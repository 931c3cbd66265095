/*
 * Exposes four zero-argument ToLuaPerfUtils calls to Lua as the static library ToLuaPerfUtils.
 * Each wrapper rejects any argument, calls its helper and returns the helper's integer result as a
 * Lua integer; exceptions become Lua errors.
 */
using System;
using LuaInterface;

public class ToLuaPerfUtilsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("ToLuaPerfUtils");
		L.RegFunction("AndroidInitNativePerf", AndroidInitNativePerf);
		L.RegFunction("AndroidEnableNativePerf", AndroidEnableNativePerf);
		L.RegFunction("AndroidDisableNativePerf", AndroidDisableNativePerf);
		L.RegFunction("AndroidDestroyNativePerf", AndroidDestroyNativePerf);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AndroidInitNativePerf(IntPtr L)
	{
		try
		{
			// Called with any argument at all, the function errors instead of ignoring it.
			ToLua.CheckArgsCount(L, 0);
			int i = ToLuaPerfUtils.AndroidInitNativePerf();
			// The integer from the helper is passed through unchanged.
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AndroidEnableNativePerf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int i = ToLuaPerfUtils.AndroidEnableNativePerf();
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AndroidDisableNativePerf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int i = ToLuaPerfUtils.AndroidDisableNativePerf();
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AndroidDestroyNativePerf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Same pattern as the init wrapper; only the helper called differs.
			int i = ToLuaPerfUtils.AndroidDestroyNativePerf();
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
