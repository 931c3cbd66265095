/*
 * Registers PlatformSDKWin for Lua, inheriting PlatformSDK's bound methods. Its New accepts no
 * arguments; CheckArgsCount raises a Lua error on any other count before a PlatformSDKWin is
 * built.
 */
using System;
using LuaInterface;

public class PlatformSDKWinWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlatformSDKWin), typeof(PlatformSDK), "PlatformSDKWin");
		L.RegFunction("New", new LuaCSFunction(_CreatePlatformSDKWin));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePlatformSDKWin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			PlatformSDKWin obj = new PlatformSDKWin();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
