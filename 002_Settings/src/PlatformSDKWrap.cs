/*
 * Binds PlatformSDK to Lua as a class rooted at System.Object, and the platform wrappers name it
 * as their base. Each instance method reads the receiver from stack slot 1, forwards to the C#
 * method of the same name and pushes any string result, so Lua calls these methods with colon
 * syntax. New builds a standalone instance, while the Instance variable returns whatever
 * PlatformSDK.Instance holds at the moment it is read.
 */
using System;
using LuaInterface;

public class PlatformSDKWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlatformSDK), typeof(System.Object), "PlatformSDK");
		L.RegFunction("GetVersionName", new LuaCSFunction(GetVersionName));
		L.RegFunction("GetCodeVersion", new LuaCSFunction(GetCodeVersion));
		L.RegFunction("GetBuildCode", new LuaCSFunction(GetBuildCode));
		L.RegFunction("OpenNetworkSetting", new LuaCSFunction(OpenNetworkSetting));
		L.RegFunction("GetWebGLUserDataPath", new LuaCSFunction(GetWebGLUserDataPath));
		L.RegFunction("New", new LuaCSFunction(_CreatePlatformSDK));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Instance has a getter but a null setter, so Lua can read it but has no bound way to
		// assign it.
		L.RegVar("Instance", new LuaCSFunction(get_Instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetVersionName(IntPtr L)
	{
		try
		{
			// A count of 1 is just the receiver: obj:GetVersionName() passes self, while
			// obj.GetVersionName() without self fails this check.
			ToLua.CheckArgsCount(L, 1);
			PlatformSDK obj = (PlatformSDK)ToLua.CheckObject<PlatformSDK>(L, 1);
			string o = obj.GetVersionName();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCodeVersion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformSDK obj = (PlatformSDK)ToLua.CheckObject<PlatformSDK>(L, 1);
			string o = obj.GetCodeVersion();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBuildCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformSDK obj = (PlatformSDK)ToLua.CheckObject<PlatformSDK>(L, 1);
			string o = obj.GetBuildCode();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenNetworkSetting(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformSDK obj = (PlatformSDK)ToLua.CheckObject<PlatformSDK>(L, 1);
			obj.OpenNetworkSetting();
			// Returns 0 because OpenNetworkSetting has no value to hand back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWebGLUserDataPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlatformSDK obj = (PlatformSDK)ToLua.CheckObject<PlatformSDK>(L, 1);
			string o = obj.GetWebGLUserDataPath();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePlatformSDK(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			PlatformSDK obj = new PlatformSDK();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// No argument count or receiver is checked; the static value is pushed as it is.
			ToLua.PushObject(L, PlatformSDK.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
