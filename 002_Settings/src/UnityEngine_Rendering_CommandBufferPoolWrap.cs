/*
 * Exposes Unity's CommandBufferPool to Lua as a static library with Get and Release. Each call is
 * wrapped so that C# exceptions come back to Lua as Lua errors.
 */
using UnityEngine;
using System;
using LuaInterface;

public class UnityEngine_Rendering_CommandBufferPoolWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("CommandBufferPool");
		L.RegFunction("Get", Get);
		L.RegFunction("Release", Release);		
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Dispatches on the Lua argument count. No arguments calls the parameterless Get, one
			// argument calls Get with that argument checked as a string, and any other count
			// raises a Lua error.
			if (count == 0)
			{
				UnityEngine.Rendering.CommandBuffer o = UnityEngine.Rendering.CommandBufferPool.Get();
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				UnityEngine.Rendering.CommandBuffer o = UnityEngine.Rendering.CommandBufferPool.Get(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.CommandBufferPool.Get");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Release(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an error if argument 1 is not a CommandBuffer. Returning 0 means
			// Release leaves no results for Lua.
			UnityEngine.Rendering.CommandBuffer arg0 = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject<UnityEngine.Rendering.CommandBuffer>(L, 1);
			UnityEngine.Rendering.CommandBufferPool.Release(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

}
