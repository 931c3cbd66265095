/*
 * Exposes URP's ScriptableRenderer to Lua through ToLua: Register binds a Lua class to static
 * callbacks, and each callback reads its arguments from the Lua stack, calls the matching renderer
 * member and pushes results back. Struct arguments passed by ref reach Lua only as copies, so the
 * callbacks push the updated copies back as return values. Each callback returns how many values
 * it pushed. Any exception becomes a Lua error through toluaL_exception instead of crossing the
 * native boundary.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;

public class UnityEngine_Rendering_Universal_ScriptableRendererWrap
{
	/// <summary>
	/// Binds the Lua name "ScriptableRenderer" to the C# type, with System.Object as its base.
	/// Functions and properties must be registered between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ScriptableRenderer), typeof(System.Object), "ScriptableRenderer");
		L.RegFunction("SetCameraMatrices", SetCameraMatrices);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("ConfigureCameraTarget", ConfigureCameraTarget);
		L.RegFunction("Setup", Setup);
		L.RegFunction("SetupLights", SetupLights);
		L.RegFunction("SetupCullingParameters", SetupCullingParameters);
		L.RegFunction("FinishRendering", FinishRendering);
		L.RegFunction("Execute", Execute);
		L.RegFunction("EnqueuePass", EnqueuePass);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes the two camera targets read-only from Lua.
		L.RegVar("cameraColorTarget", get_cameraColorTarget, null);
		L.RegVar("cameraDepthTarget", get_cameraDepthTarget, null);
		L.RegVar("supportedRenderingFeatures", get_supportedRenderingFeatures, set_supportedRenderingFeatures);
		L.RegVar("unsupportedGraphicsDeviceTypes", get_unsupportedGraphicsDeviceTypes, set_unsupportedGraphicsDeviceTypes);
		L.EndClass();
	}

	/// <summary>
	/// The attribute keeps the callback usable from native Lua code under AOT platforms. The
	/// callback is static, so stack slot 1 is the CommandBuffer, not a renderer instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCameraMatrices(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Rendering.CommandBuffer arg0 = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject<UnityEngine.Rendering.CommandBuffer>(L, 1);
			CameraData arg1 = StackTraits<CameraData>.Check(L, 2);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
			// The CameraData is a local copy read from the Lua stack. Any changes made through ref
			// exist only in that copy until it is pushed back.
			ScriptableRenderer.SetCameraMatrices(arg0, ref arg1, arg2);
			// Lua receives the modified CameraData as the single return value, for example cam =
			// ScriptableRenderer.SetCameraMatrices(cmd, cam, true). The caller's own value is not
			// updated in place.
			ToLua.PushValue(L, arg1);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			// With colon syntax, obj:Dispose() puts the receiver in slot 1, so the count of 1
			// means no other arguments.
			ToLua.CheckArgsCount(L, 1);
			ScriptableRenderer obj = (ScriptableRenderer)ToLua.CheckObject<ScriptableRenderer>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConfigureCameraTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ScriptableRenderer obj = (ScriptableRenderer)ToLua.CheckObject<ScriptableRenderer>(L, 1);
			RenderTargetIdentifier arg0 = StackTraits<RenderTargetIdentifier>.Check(L, 2);
			RenderTargetIdentifier arg1 = StackTraits<RenderTargetIdentifier>.Check(L, 3);
			obj.ConfigureCameraTarget(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Setup(IntPtr L)
	{
		try
		{
			// Three slots hold the receiver, the ScriptableRenderContext and the RenderingData. A
			// different count is rejected before any value is read.
			ToLua.CheckArgsCount(L, 3);
			ScriptableRenderer obj = (ScriptableRenderer)ToLua.CheckObject<ScriptableRenderer>(L, 1);
			ScriptableRenderContext arg0 = StackTraits<ScriptableRenderContext>.Check(L, 2);
			RenderingData arg1 = StackTraits<RenderingData>.Check(L, 3);
			obj.Setup(arg0, ref arg1);
			// Setup's effects on RenderingData reach Lua only through this returned copy.
			ToLua.PushValue(L, arg1);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetupLights(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ScriptableRenderer obj = (ScriptableRenderer)ToLua.CheckObject<ScriptableRenderer>(L, 1);
			ScriptableRenderContext arg0 = StackTraits<ScriptableRenderContext>.Check(L, 2);
			RenderingData arg1 = StackTraits<RenderingData>.Check(L, 3);
			// SetupLights follows the same pattern: the ref RenderingData copy is returned so Lua
			// can keep the updated state.
			obj.SetupLights(arg0, ref arg1);
			ToLua.PushValue(L, arg1);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetupCullingParameters(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ScriptableRenderer obj = (ScriptableRenderer)ToLua.CheckObject<ScriptableRenderer>(L, 1);
			ScriptableCullingParameters arg0 = StackTraits<ScriptableCullingParameters>.Check(L, 2);
			CameraData arg1 = StackTraits<CameraData>.Check(L, 3);
			// Both parameters are ref structs, so both are handed back as copies after the call.
			obj.SetupCullingParameters(ref arg0, ref arg1);
			ToLua.PushValue(L, arg0);
			ToLua.PushValue(L, arg1);
			// Two results come back in declaration order, culling parameters first and then
			// CameraData: params, cam = r:SetupCullingParameters(params, cam).
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FinishRendering(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScriptableRenderer obj = (ScriptableRenderer)ToLua.CheckObject<ScriptableRenderer>(L, 1);
			UnityEngine.Rendering.CommandBuffer arg0 = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject<UnityEngine.Rendering.CommandBuffer>(L, 2);
			obj.FinishRendering(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Execute(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ScriptableRenderer obj = (ScriptableRenderer)ToLua.CheckObject<ScriptableRenderer>(L, 1);
			ScriptableRenderContext arg0 = StackTraits<ScriptableRenderContext>.Check(L, 2);
			RenderingData arg1 = StackTraits<RenderingData>.Check(L, 3);
			// Execute also takes RenderingData by ref, and its post-call state is the one value
			// returned.
			obj.Execute(arg0, ref arg1);
			ToLua.PushValue(L, arg1);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnqueuePass(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScriptableRenderer obj = (ScriptableRenderer)ToLua.CheckObject<ScriptableRenderer>(L, 1);
			// CheckObject makes sure slot 2 holds a ScriptableRenderPass before the renderer
			// queues it.
			ScriptableRenderPass arg0 = (ScriptableRenderPass)ToLua.CheckObject<ScriptableRenderPass>(L, 2);
			obj.EnqueuePass(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cameraColorTarget(IntPtr L)
	{
		// o is declared outside the try block so the catch can pass it to toluaL_exception. That
		// lets a nil receiver produce the "attempt to index" message instead of a bare cast error.
		object o = null;

		try
		{
			// ToObject does no type check. A wrong or nil receiver fails at the cast or member
			// access on the next lines and is handled by the catch.
			o = ToLua.ToObject(L, 1);
			ScriptableRenderer obj = (ScriptableRenderer)o;
			RenderTargetIdentifier ret = obj.cameraColorTarget;
			// PushValue is used because RenderTargetIdentifier is a struct.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraColorTarget on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cameraDepthTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScriptableRenderer obj = (ScriptableRenderer)o;
			RenderTargetIdentifier ret = obj.cameraDepthTarget;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraDepthTarget on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportedRenderingFeatures(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScriptableRenderer obj = (ScriptableRenderer)o;
			ScriptableRenderer.RenderingFeatures ret = obj.supportedRenderingFeatures;
			// RenderingFeatures is pushed with PushObject, the same call path used for class
			// instances.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportedRenderingFeatures on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_unsupportedGraphicsDeviceTypes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScriptableRenderer obj = (ScriptableRenderer)o;
			UnityEngine.Rendering.GraphicsDeviceType[] ret = obj.unsupportedGraphicsDeviceTypes;
			// The whole GraphicsDeviceType array is pushed as one value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index unsupportedGraphicsDeviceTypes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_supportedRenderingFeatures(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScriptableRenderer obj = (ScriptableRenderer)o;
			// For a property setter, slot 1 is the renderer and slot 2 is the new value. The value
			// must check as RenderingFeatures.
			ScriptableRenderer.RenderingFeatures arg0 = (ScriptableRenderer.RenderingFeatures)ToLua.CheckObject<ScriptableRenderer.RenderingFeatures>(L, 2);
			obj.supportedRenderingFeatures = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportedRenderingFeatures on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_unsupportedGraphicsDeviceTypes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScriptableRenderer obj = (ScriptableRenderer)o;
			// CheckStructArray reads slot 2 as an array of the GraphicsDeviceType enum before it
			// is assigned.
			UnityEngine.Rendering.GraphicsDeviceType[] arg0 = ToLua.CheckStructArray<UnityEngine.Rendering.GraphicsDeviceType>(L, 2);
			obj.unsupportedGraphicsDeviceTypes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index unsupportedGraphicsDeviceTypes on a nil value");
		}
	}
}
