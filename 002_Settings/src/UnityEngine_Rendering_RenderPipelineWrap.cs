/*
 * Exposes RenderPipeline instances to Lua as a class with a string conversion and two read-only
 * properties. Each getter reads the instance from stack slot 1 and pushes one value.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.Rendering;

public class UnityEngine_Rendering_RenderPipelineWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RenderPipeline), typeof(object), "RenderPipeline");
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("disposed", new LuaCSFunction(get_disposed), null);
		L.RegVar("defaultSettings", new LuaCSFunction(get_defaultSettings), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_disposed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// When slot 1 held nil, obj is null and reading disposed throws. The catch reports
			// that with the nil-index message.
			bool disposed = ((RenderPipeline)obj).disposed;
			LuaDLL.lua_pushboolean(L, disposed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index disposed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defaultSettings(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RenderPipelineGlobalSettings defaultSettings = ((RenderPipeline)obj).defaultSettings;
			// Pushed through the UnityEngine.Object overload so the settings asset is wrapped as a
			// Unity object.
			ToLua.Push(L, (UnityEngine.Object)defaultSettings);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index defaultSettings on a nil value");
		}
		return result;
	}
}
