/*
 * Makes PlatformSDKWebGL visible to Lua under its own name, with PlatformSDK as parent.
 * _CreatePlatformSDKWebGL turns any .NET exception from the constructor into a Lua error instead
 * of letting it cross into native Lua code.
 */
using System;
using LuaInterface;

public class PlatformSDKWebGLWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlatformSDKWebGL), typeof(PlatformSDK), "PlatformSDKWebGL");
		L.RegFunction("New", new LuaCSFunction(_CreatePlatformSDKWebGL));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePlatformSDKWebGL(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			PlatformSDKWebGL obj = new PlatformSDKWebGL();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
