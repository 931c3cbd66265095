/*
 * Publishes three static helpers from ToLuaUtils as a Lua static library, so Lua calls them as
 * ToLuaUtils.Name(...) without an instance. Each callback checks its arguments, forwards them to
 * the C# helper, pushes any result and turns exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class ToLuaUtilsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("ToLuaUtils");
		L.RegFunction("SafeDispose", new LuaCSFunction(SafeDispose));
		L.RegFunction("GetStringMD5", new LuaCSFunction(GetStringMD5));
		L.RegFunction("NotifyGuideTargetDirty", new LuaCSFunction(NotifyGuideTargetDirty));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SafeDispose(IntPtr L)
	{
		try
		{
			// The overload is chosen by the argument's runtime type: a Lua function or a Lua
			// table. Anything else raises an error. The helper takes its argument by ref, and
			// whatever the reference holds afterwards is pushed back as the single result.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<LuaInterface.LuaFunction>(L, 1))
			{
				LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				ToLuaUtils.SafeDispose(ref arg0);
				ToLua.Push(L, arg0);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<LuaInterface.LuaTable>(L, 1))
			{
				LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 1);
				ToLuaUtils.SafeDispose(ref arg0);
				ToLua.Push(L, arg0);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ToLuaUtils.SafeDispose");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStringMD5(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckByteBuffer reads the argument as a byte array before it is hashed.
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
