/*
 * Registers PlatformSDKAndroid with Lua as a subclass of PlatformSDK, so the methods bound by the
 * base wrapper also resolve on it. Only a zero-argument New and __tostring are added here.
 */
using System;
using LuaInterface;

public class PlatformSDKAndroidWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlatformSDKAndroid), typeof(PlatformSDK), "PlatformSDKAndroid");
		L.RegFunction("New", new LuaCSFunction(_CreatePlatformSDKAndroid));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePlatformSDKAndroid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			PlatformSDKAndroid obj = new PlatformSDKAndroid();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
