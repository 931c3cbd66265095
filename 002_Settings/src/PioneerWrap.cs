/// <summary>
/// Exposes the static Pioneer class to Lua as a library of plain functions and one read-only flag,
/// passing each call through and pushing any result back.
/// </summary>
public class PioneerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("Pioneer");
		L.RegFunction("Init", Init);
		L.RegFunction("JoinPioneerServer", JoinPioneerServer);
		L.RegVar("IsPioneer", get_IsPioneer, null);
		L.EndStaticLibs();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Init takes no arguments, and any extra value makes CheckArgsCount raise an error.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Pioneer.Init();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int JoinPioneerServer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// A non-boolean argument fails before JoinPioneerServer is reached. Its boolean result
			// is returned to Lua as the single value.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			bool o = Pioneer.JoinPioneerServer(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsPioneer(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, Pioneer.IsPioneer);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
