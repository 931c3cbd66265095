using System;
using LuaInterface;

public class ToLuaUtilsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("ToLuaUtils");
		L.RegFunction("GetStringMD5", new LuaCSFunction(GetStringMD5));
		L.RegFunction("NotifyGuideTargetDirty", new LuaCSFunction(NotifyGuideTargetDirty));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStringMD5(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			string o = ToLuaUtils.GetStringMD5(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NotifyGuideTargetDirty(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			ToLuaUtils.NotifyGuideTargetDirty(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
