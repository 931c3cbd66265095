/*
 * Exposes the RenderPassEvent enum to Lua scripts. Register opens an enum table in the Lua state
 * and binds one read-only field per listed member plus an IntToEnum function. It then closes the
 * table and installs this class's check and push methods into the generic type traits for
 * RenderPassEvent. Each getter is a native callback that pushes its constant onto the Lua stack
 * and reports one result. Register has to run on a state before scripts can read RenderPassEvent
 * fields there.
 */
using System;
using UnityEngine;
using LuaInterface;
using LuaAPI = LuaInterface.LuaDLL;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = LuaInterface.LuaCSFunction;

public class UnityEngine_Rendering_Universal_RenderPassEventWrap 
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum and EndEnum bracket the registration: every RegVar and RegFunction call
		// between them lands in the RenderPassEvent table, so new entries belong before EndEnum.
		L.BeginEnum(typeof(UnityEngine.Rendering.Universal.RenderPassEvent), "RenderPassEvent");
		// Passing null as the setter registers no setter, so each field can only be read through
		// its getter.
		L.RegVar("BeforeRendering", get_BeforeRendering, null);
		L.RegVar("BeforeRenderingShadows", get_BeforeRenderingShadows, null);
		L.RegVar("AfterRenderingShadows", get_AfterRenderingShadows, null);
		L.RegVar("BeforeRenderingPrePasses", get_BeforeRenderingPrePasses, null);
		L.RegVar("AfterRenderingPrePasses", get_AfterRenderingPrePasses, null);
		L.RegVar("BeforeRenderingGbuffer", get_BeforeRenderingGbuffer, null);
		L.RegVar("AfterRenderingGbuffer", get_AfterRenderingGbuffer, null);
		L.RegVar("BeforeRenderingDeferredLights", get_BeforeRenderingDeferredLights, null);
		L.RegVar("AfterRenderingDeferredLights", get_AfterRenderingDeferredLights, null);
		L.RegVar("BeforeRenderingOpaques", get_BeforeRenderingOpaques, null);
		L.RegVar("AfterRenderingOpaques", get_AfterRenderingOpaques, null);
		L.RegVar("BeforeRenderingSkybox", get_BeforeRenderingSkybox, null);
		L.RegVar("AfterRenderingSkybox", get_AfterRenderingSkybox, null);
		L.RegVar("BeforeRenderingTransparents", get_BeforeRenderingTransparents, null);
		L.RegVar("AfterRenderingTransparents", get_AfterRenderingTransparents, null);
		L.RegVar("BeforeRenderingPostProcessing", get_BeforeRenderingPostProcessing, null);
		L.RegVar("AfterRenderingPostProcessing", get_AfterRenderingPostProcessing, null);
		L.RegVar("AfterRendering", get_AfterRendering, null);
		// Lets scripts turn a plain number back into a RenderPassEvent; IntToEnum below shows how
		// the number is read.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Hooks CheckType and Push into the generic traits, so code that marshals RenderPassEvent
		// through TypeTraits or StackTraits goes through these two methods.
		TypeTraits<UnityEngine.Rendering.Universal.RenderPassEvent>.Check = CheckType;
		StackTraits<UnityEngine.Rendering.Universal.RenderPassEvent>.Push = Push;
	}

	/// <summary>
	/// Delegate target for StackTraits; it hands the value to ToLua.Push.
	/// </summary>
	static void Push(IntPtr L, UnityEngine.Rendering.Universal.RenderPassEvent arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}
	
	/// <summary>
	/// Delegate target for TypeTraits; it asks the shared enum checker, given this enum's Type,
	/// whether the Lua value at stack index pos fits.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.Rendering.Universal.RenderPassEvent), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable back from native Lua code under
	/// ahead-of-time compilation, where an unmarked managed method cannot be called from native
	/// code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeforeRendering(RealStatePtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Rendering.Universal.RenderPassEvent.BeforeRendering);
		// By the Lua C function convention, the return value counts the values pushed: here one,
		// the enum constant.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeforeRenderingShadows(RealStatePtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Rendering.Universal.RenderPassEvent.BeforeRenderingShadows);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AfterRenderingShadows(RealStatePtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Rendering.Universal.RenderPassEvent.AfterRenderingShadows);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeforeRenderingPrePasses(RealStatePtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Rendering.Universal.RenderPassEvent.BeforeRenderingPrePasses);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AfterRenderingPrePasses(RealStatePtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Rendering.Universal.RenderPassEvent.AfterRenderingPrePasses);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeforeRenderingGbuffer(RealStatePtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Rendering.Universal.RenderPassEvent.BeforeRenderingGbuffer);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AfterRenderingGbuffer(RealStatePtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Rendering.Universal.RenderPassEvent.AfterRenderingGbuffer);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeforeRenderingDeferredLights(RealStatePtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Rendering.Universal.RenderPassEvent.BeforeRenderingDeferredLights);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AfterRenderingDeferredLights(RealStatePtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Rendering.Universal.RenderPassEvent.AfterRenderingDeferredLights);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeforeRenderingOpaques(RealStatePtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Rendering.Universal.RenderPassEvent.BeforeRenderingOpaques);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AfterRenderingOpaques(RealStatePtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Rendering.Universal.RenderPassEvent.AfterRenderingOpaques);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeforeRenderingSkybox(RealStatePtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Rendering.Universal.RenderPassEvent.BeforeRenderingSkybox);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AfterRenderingSkybox(RealStatePtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Rendering.Universal.RenderPassEvent.AfterRenderingSkybox);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeforeRenderingTransparents(RealStatePtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Rendering.Universal.RenderPassEvent.BeforeRenderingTransparents);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AfterRenderingTransparents(RealStatePtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Rendering.Universal.RenderPassEvent.AfterRenderingTransparents);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeforeRenderingPostProcessing(RealStatePtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Rendering.Universal.RenderPassEvent.BeforeRenderingPostProcessing);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AfterRenderingPostProcessing(RealStatePtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Rendering.Universal.RenderPassEvent.AfterRenderingPostProcessing);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AfterRendering(RealStatePtr L)
	{
		// Every getter follows this pattern and differs only in the constant, so adding a member
		// takes a new getter plus a RegVar line in Register.
		LuaInterface.ToLua.Push(L, UnityEngine.Rendering.Universal.RenderPassEvent.AfterRendering);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(RealStatePtr L)
	{
		// lua_tonumber reads argument 1 as a double, and the int cast truncates toward zero: 3.9
		// becomes 3 and -1.5 becomes -1. Under the Lua C API a non-numeric argument reads as 0.
		int arg0 = (int)LuaAPI.lua_tonumber(L, 1);
		// A C# cast does not check an int against the declared members, so an argument of 12345
		// yields a value that matches no named constant.
		UnityEngine.Rendering.Universal.RenderPassEvent o = (UnityEngine.Rendering.Universal.RenderPassEvent)arg0;
		LuaInterface.ToLua.Push(L, o);
		// One result: the converted enum value.
		return 1;
	}
}
