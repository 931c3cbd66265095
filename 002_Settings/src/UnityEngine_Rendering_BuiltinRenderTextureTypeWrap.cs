/*
 * Exposes Unity's BuiltinRenderTextureType enum to Lua through the ToLua binding layer. Register
 * builds a Lua enum table in which each member name maps to a getter that pushes the matching enum
 * value, plus an IntToEnum function that turns a Lua number into the enum. It also installs
 * CheckType and Push into the generic TypeTraits and StackTraits slots, so other wrapped methods
 * that take or return this enum can check and push it without referring to this class. Those hooks
 * are set only once Register has run.
 */
using UnityEngine;
using System;
using LuaInterface;

public class UnityEngine_Rendering_BuiltinRenderTextureTypeWrap
{
	/// <summary>
	/// Every RegVar and RegFunction call lands in the enum table opened by BeginEnum and closed by
	/// EndEnum, so new members must be added between those two calls. Each RegVar passes null as
	/// the setter, so only a getter is registered for each name.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.Rendering.BuiltinRenderTextureType), "BuiltinRenderTextureType");
		L.RegVar("PropertyName", get_PropertyName, null);
		L.RegVar("BufferPtr", get_BufferPtr, null);
		L.RegVar("RenderTexture", get_RenderTexture, null);
		L.RegVar("BindableTexture", get_BindableTexture, null);
		L.RegVar("None", get_None, null);
		L.RegVar("CurrentActive", get_CurrentActive, null);
		L.RegVar("CameraTarget", get_CameraTarget, null);
		L.RegVar("Depth", get_Depth, null);
		L.RegVar("DepthNormals", get_DepthNormals, null);
		L.RegVar("ResolvedDepth", get_ResolvedDepth, null);
		L.RegVar("PrepassNormalsSpec", get_PrepassNormalsSpec, null);
		L.RegVar("PrepassLight", get_PrepassLight, null);
		L.RegVar("PrepassLightSpec", get_PrepassLightSpec, null);
		L.RegVar("GBuffer0", get_GBuffer0, null);
		L.RegVar("GBuffer1", get_GBuffer1, null);
		L.RegVar("GBuffer2", get_GBuffer2, null);
		L.RegVar("GBuffer3", get_GBuffer3, null);
		L.RegVar("Reflections", get_Reflections, null);
		L.RegVar("MotionVectors", get_MotionVectors, null);
		L.RegVar("GBuffer4", get_GBuffer4, null);
		L.RegVar("GBuffer5", get_GBuffer5, null);
		L.RegVar("GBuffer6", get_GBuffer6, null);
		L.RegVar("GBuffer7", get_GBuffer7, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Assigned after EndEnum. These static slots are shared per enum type, so calling Register
		// again only reassigns the same functions.
		TypeTraits<UnityEngine.Rendering.BuiltinRenderTextureType>.Check = CheckType;
		StackTraits<UnityEngine.Rendering.BuiltinRenderTextureType>.Push = Push;
	}

	/// <summary>
	/// Target of the StackTraits Push slot: forwards to ToLua's enum push, so the value reaches Lua
	/// the same way the getters below push it.
	/// </summary>
	static void Push(IntPtr L, UnityEngine.Rendering.BuiltinRenderTextureType arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Target of the TypeTraits Check slot: reports whether the Lua value at stack index pos can be
	/// read as this enum type, using ToLua's generic enum check.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.Rendering.BuiltinRenderTextureType), L, pos);
	}

	/// <summary>
	/// Each getter is a Lua C function: it pushes one enum constant and returns 1, the count of
	/// values it left on the Lua stack. The MonoPInvokeCallback attribute lets the static method be
	/// handed to native Lua as a callback on ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PropertyName(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.PropertyName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BufferPtr(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.BufferPtr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RenderTexture(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.RenderTexture);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BindableTexture(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.BindableTexture);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentActive(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.CurrentActive);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CameraTarget(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.CameraTarget);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Depth(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.Depth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DepthNormals(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.DepthNormals);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ResolvedDepth(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.ResolvedDepth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PrepassNormalsSpec(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.PrepassNormalsSpec);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PrepassLight(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.PrepassLight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PrepassLightSpec(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.PrepassLightSpec);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GBuffer0(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer0);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GBuffer1(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GBuffer2(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GBuffer3(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reflections(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.Reflections);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MotionVectors(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.MotionVectors);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GBuffer4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GBuffer5(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GBuffer6(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer6);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GBuffer7(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.BuiltinRenderTextureType.GBuffer7);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double, and the int cast drops the fraction toward
		// zero, so 2.9 becomes 2 and -1.5 becomes -1. A non-number argument yields 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast does no range check, so an integer that matches no named member still
		// becomes an enum value and is pushed as is.
		UnityEngine.Rendering.BuiltinRenderTextureType o = (UnityEngine.Rendering.BuiltinRenderTextureType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
