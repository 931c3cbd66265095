/*
 * Binds PlatformSDKIOS into Lua with PlatformSDK as its base and adds a zero-argument New. New
 * pushes a fresh instance and returns 1 as the count of Lua results; __tostring is also bound.
 */
using System;
using LuaInterface;

public class PlatformSDKIOSWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlatformSDKIOS), typeof(PlatformSDK), "PlatformSDKIOS");
		L.RegFunction("New", new LuaCSFunction(_CreatePlatformSDKIOS));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePlatformSDKIOS(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			PlatformSDKIOS obj = new PlatformSDKIOS();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
