/*
 * Exposes a Cinemachine camera-extension component to Lua scripts through the ToLua binding layer.
 * Register builds the Lua class table, mapping each Lua-visible name to a static callback. Each
 * callback reads its arguments from the Lua stack by position, calls the matching method or
 * property on the extension, pushes any result and returns how many values it pushed. Every
 * callback catches C# exceptions and turns them into Lua errors, so a failure reaches the calling
 * script as an error. The callbacks share no state beyond the Lua stack they are given.
 */
using LuaInterface;
using System;
using UnityEngine;

public class Cinemachine_CinemachineExtensionWrap
{
	/// <summary>
	/// Registration is bracketed by BeginClass and EndClass, and every RegFunction and RegVar call
	/// in between attaches to this one class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type links this Lua class to that type's binding, so
		// it acts as the parent class on the Lua side.
		L.BeginClass(typeof(Cinemachine.CinemachineExtension), typeof(UnityEngine.MonoBehaviour), "CinemachineExtension");
		L.RegFunction("PrePipelineMutateCameraStateCallback", new LuaCSFunction(Cinemachine_CinemachineExtensionWrap.PrePipelineMutateCameraStateCallback));
		L.RegFunction("InvokePostPipelineStageCallback", new LuaCSFunction(Cinemachine_CinemachineExtensionWrap.InvokePostPipelineStageCallback));
		L.RegFunction("OnTargetObjectWarped", new LuaCSFunction(Cinemachine_CinemachineExtensionWrap.OnTargetObjectWarped));
		L.RegFunction("ForceCameraPosition", new LuaCSFunction(Cinemachine_CinemachineExtensionWrap.ForceCameraPosition));
		L.RegFunction("OnTransitionFromCamera", new LuaCSFunction(Cinemachine_CinemachineExtensionWrap.OnTransitionFromCamera));
		L.RegFunction("GetMaxDampTime", new LuaCSFunction(Cinemachine_CinemachineExtensionWrap.GetMaxDampTime));
		// __eq and __tostring are Lua metamethods, so == and tostring() on an extension object in
		// Lua route to these callbacks.
		L.RegFunction("__eq", new LuaCSFunction(Cinemachine_CinemachineExtensionWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter makes VirtualCamera read-only from Lua, and the same holds for
		// RequiresUserInput below.
		L.RegVar("VirtualCamera", new LuaCSFunction(Cinemachine_CinemachineExtensionWrap.get_VirtualCamera), null);
		L.RegVar("RequiresUserInput", new LuaCSFunction(Cinemachine_CinemachineExtensionWrap.get_RequiresUserInput), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PrePipelineMutateCameraStateCallback(IntPtr L)
	{
		int result;
		try
		{
			// Lua method-call syntax puts the extension itself at stack index 1, so
			// ext:PrePipelineMutateCameraStateCallback(vcam, state, dt) arrives as exactly 4
			// values, and any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 4);
			Cinemachine.CinemachineExtension cinemachineExtension = (Cinemachine.CinemachineExtension)ToLua.CheckObject<Cinemachine.CinemachineExtension>(L, 1);
			Cinemachine.CinemachineVirtualCameraBase virtualCamera = (Cinemachine.CinemachineVirtualCameraBase)ToLua.CheckObject<Cinemachine.CinemachineVirtualCameraBase>(L, 2);
			// curState is a local copy read from the Lua stack, and the ref call below changes
			// only this copy.
			Cinemachine.CameraState curState = StackTraits<Cinemachine.CameraState>.Check(L, 3);
			float deltaTime = (float)LuaDLL.luaL_checknumber(L, 4);
			cinemachineExtension.PrePipelineMutateCameraStateCallback(virtualCamera, ref curState, deltaTime);
			// The changed state is the single return value, so a Lua caller sees the change only
			// by keeping the result, as in state = ext:PrePipelineMutateCameraStateCallback(vcam,
			// state, dt).
			ToLua.PushValue(L, curState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InvokePostPipelineStageCallback(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 5);
			Cinemachine.CinemachineExtension cinemachineExtension = (Cinemachine.CinemachineExtension)ToLua.CheckObject<Cinemachine.CinemachineExtension>(L, 1);
			Cinemachine.CinemachineVirtualCameraBase virtualCamera = (Cinemachine.CinemachineVirtualCameraBase)ToLua.CheckObject<Cinemachine.CinemachineVirtualCameraBase>(L, 2);
			// The stage enum is read with the non-generic CheckObject and an explicit type, then
			// unboxed by the cast.
			Cinemachine.CinemachineCore.Stage stage = (Cinemachine.CinemachineCore.Stage)ToLua.CheckObject(L, 3, typeof(Cinemachine.CinemachineCore.Stage));
			Cinemachine.CameraState curState = StackTraits<Cinemachine.CameraState>.Check(L, 4);
			float deltaTime = (float)LuaDLL.luaL_checknumber(L, 5);
			// As in the pre-pipeline callback, the state is updated by reference and the updated
			// copy is pushed as the one result.
			cinemachineExtension.InvokePostPipelineStageCallback(virtualCamera, stage, ref curState, deltaTime);
			ToLua.PushValue(L, curState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnTargetObjectWarped(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachineExtension cinemachineExtension = (Cinemachine.CinemachineExtension)ToLua.CheckObject<Cinemachine.CinemachineExtension>(L, 1);
			Transform target = (Transform)ToLua.CheckObject<Transform>(L, 2);
			Vector3 position = ToLua.ToVector3(L, 3);
			cinemachineExtension.OnTargetObjectWarped(target, position);
			// OnTargetObjectWarped returns nothing, so the callback reports zero results and the
			// Lua call yields no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ForceCameraPosition(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachineExtension cinemachineExtension = (Cinemachine.CinemachineExtension)ToLua.CheckObject<Cinemachine.CinemachineExtension>(L, 1);
			// For ext:ForceCameraPosition(pos, rot), the stack holds self, position and rotation
			// at indices 1 to 3.
			Vector3 pos = ToLua.ToVector3(L, 2);
			Quaternion rot = ToLua.ToQuaternion(L, 3);
			cinemachineExtension.ForceCameraPosition(pos, rot);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnTransitionFromCamera(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Cinemachine.CinemachineExtension cinemachineExtension = (Cinemachine.CinemachineExtension)ToLua.CheckObject<Cinemachine.CinemachineExtension>(L, 1);
			Cinemachine.ICinemachineCamera fromCam = (Cinemachine.ICinemachineCamera)ToLua.CheckObject<Cinemachine.ICinemachineCamera>(L, 2);
			Vector3 worldUp = ToLua.ToVector3(L, 3);
			// luaL_checknumber yields a double, which is narrowed to float here, and a non-number
			// argument raises a Lua error.
			float deltaTime = (float)LuaDLL.luaL_checknumber(L, 4);
			bool o = cinemachineExtension.OnTransitionFromCamera(fromCam, worldUp, deltaTime);
			// The bool from OnTransitionFromCamera becomes a Lua boolean and is the only value
			// returned.
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMaxDampTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			float d = ((Cinemachine.CinemachineExtension)ToLua.CheckObject<Cinemachine.CinemachineExtension>(L, 1)).GetMaxDampTime();
			// The float damp time is widened to double because Lua numbers are pushed as doubles.
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so nil or any object reaches the
			// comparison. A value that is not a UnityEngine.Object fails the cast and becomes a
			// Lua error.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded == operator, so a destroyed object
			// compares equal to nil instead of being judged by reference alone.
			bool o = lhs == rhs;
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VirtualCamera(IntPtr L)
	{
		// obj is declared before the try so the handler can pass whatever was read from slot 1 to
		// toluaL_exception along with the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineVirtualCameraBase virtualCamera = ((Cinemachine.CinemachineExtension)obj).VirtualCamera;
			ToLua.Push(L, virtualCamera);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index VirtualCamera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RequiresUserInput(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// With a nil self, obj stays null and the property access throws, and the handler
			// reports it under this property's name.
			bool requiresUserInput = ((Cinemachine.CinemachineExtension)obj).RequiresUserInput;
			LuaDLL.lua_pushboolean(L, requiresUserInput);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RequiresUserInput on a nil value");
		}
		return result;
	}
}
