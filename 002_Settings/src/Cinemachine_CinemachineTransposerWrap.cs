/*
 * Exposes one Cinemachine transposer component to Lua through ToLua. Register builds a class table
 * whose methods, metamethods and properties each route to one static callback here. Each callback
 * reads the instance from stack slot 1 and any arguments from the following slots, then calls the
 * component. It pushes any result back and returns how many values it pushed. Every callback
 * catches exceptions and hands them to toluaL_exception, so a C# failure becomes a Lua error
 * rather than escaping across the native boundary. Register has to run on a LuaState before
 * scripts can reach the type.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Cinemachine_CinemachineTransposerWrap
{
	/// <summary>
	/// Registers every member between BeginClass and EndClass, so all RegFunction and RegVar calls
	/// must stay inside that pair. Passing CinemachineComponentBase as the base type lets ToLua
	/// link this class table to its parent's, so members not listed here can be looked up on the
	/// parent.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Cinemachine.CinemachineTransposer), typeof(Cinemachine.CinemachineComponentBase), "CinemachineTransposer");
		L.RegFunction("GetMaxDampTime", new LuaCSFunction(CinemachineTransposer_GetMaxDampTime));
		L.RegFunction("MutateCameraState", new LuaCSFunction(CinemachineTransposer_MutateCameraState));
		L.RegFunction("OnTargetObjectWarped", new LuaCSFunction(CinemachineTransposer_OnTargetObjectWarped));
		L.RegFunction("ForceCameraPosition", new LuaCSFunction(CinemachineTransposer_ForceCameraPosition));
		L.RegFunction("GetTargetCameraPosition", new LuaCSFunction(CinemachineTransposer_GetTargetCameraPosition));
		L.RegFunction("GetReferenceOrientation", new LuaCSFunction(CinemachineTransposer_GetReferenceOrientation));
		// Maps Lua's == on two instances to op_Equality, which compares them as
		// UnityEngine.Object, not by Lua reference identity.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		// __tostring uses ToLua's shared helper rather than a callback in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter. Lua reads and writes of the named field are
		// routed to these callbacks, with the instance in slot 1 and, for writes, the new value in
		// slot 2.
		L.RegVar("m_BindingMode", new LuaCSFunction(get_m_BindingMode), new LuaCSFunction(set_m_BindingMode));
		L.RegVar("m_FollowOffset", new LuaCSFunction(get_m_FollowOffset), new LuaCSFunction(set_m_FollowOffset));
		L.RegVar("m_XDamping", new LuaCSFunction(get_m_XDamping), new LuaCSFunction(set_m_XDamping));
		L.RegVar("m_YDamping", new LuaCSFunction(get_m_YDamping), new LuaCSFunction(set_m_YDamping));
		L.RegVar("m_ZDamping", new LuaCSFunction(get_m_ZDamping), new LuaCSFunction(set_m_ZDamping));
		L.RegVar("m_AngularDampingMode", new LuaCSFunction(get_m_AngularDampingMode), new LuaCSFunction(set_m_AngularDampingMode));
		L.RegVar("m_PitchDamping", new LuaCSFunction(get_m_PitchDamping), new LuaCSFunction(set_m_PitchDamping));
		L.RegVar("m_YawDamping", new LuaCSFunction(get_m_YawDamping), new LuaCSFunction(set_m_YawDamping));
		L.RegVar("m_RollDamping", new LuaCSFunction(get_m_RollDamping), new LuaCSFunction(set_m_RollDamping));
		L.RegVar("m_AngularDamping", new LuaCSFunction(get_m_AngularDamping), new LuaCSFunction(set_m_AngularDamping));
		L.RegVar("HideOffsetInInspector", new LuaCSFunction(get_HideOffsetInInspector), new LuaCSFunction(set_HideOffsetInInspector));
		// A null setter makes the property read-only from Lua. This holds for EffectiveOffset,
		// IsValid and Stage.
		L.RegVar("EffectiveOffset", new LuaCSFunction(get_EffectiveOffset), null);
		L.RegVar("IsValid", new LuaCSFunction(get_IsValid), null);
		L.RegVar("Stage", new LuaCSFunction(get_Stage), null);
		L.EndClass();
	}

	/// <summary>
	/// Takes only the instance. CheckArgsCount raises a Lua error when any other number of
	/// arguments arrives. The float result is widened to a Lua number, and the return of 1 tells
	/// Lua that one value is on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CinemachineTransposer_GetMaxDampTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Cinemachine.CinemachineTransposer cinemachineTransposer = (Cinemachine.CinemachineTransposer)ToLua.CheckObject<Cinemachine.CinemachineTransposer>(L, 1);
			float f = cinemachineTransposer.GetMaxDampTime();
			LuaDLL.lua_pushnumber(L, (double)f);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Expects the instance, a CameraState and a delta time. MutateCameraState takes the state by
	/// ref, so it updates the local value read from slot 2. That updated value is pushed back as
	/// the single result. Lua callers must take the returned state; the argument they passed in is
	/// not the value that was changed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CinemachineTransposer_MutateCameraState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachineTransposer cinemachineTransposer = (Cinemachine.CinemachineTransposer)ToLua.CheckObject<Cinemachine.CinemachineTransposer>(L, 1);
			Cinemachine.CameraState camera = StackTraits<Cinemachine.CameraState>.Check(L, 2);
			// luaL_checknumber raises a Lua error for a non-number, and the double is narrowed to
			// float. For example, 0.016 from Lua becomes the nearest float.
			float deltaTime = (float)LuaDLL.luaL_checknumber(L, 3);
			cinemachineTransposer.MutateCameraState(ref camera, deltaTime);
			ToLua.PushValue(L, camera);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes the instance, a Transform and a position delta. It pushes nothing, so the return of 0
	/// gives Lua no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CinemachineTransposer_OnTargetObjectWarped(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachineTransposer cinemachineTransposer = (Cinemachine.CinemachineTransposer)ToLua.CheckObject<Cinemachine.CinemachineTransposer>(L, 1);
			Transform target = (Transform)ToLua.CheckObject<Transform>(L, 2);
			// The delta is read with ToVector3 rather than a Check call, unlike the instance and
			// the Transform above it.
			Vector3 positionDelta = ToLua.ToVector3(L, 3);
			cinemachineTransposer.OnTargetObjectWarped(target, positionDelta);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes the instance, a position in slot 2 and a rotation in slot 3, in that order. It returns
	/// no values to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CinemachineTransposer_ForceCameraPosition(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachineTransposer cinemachineTransposer = (Cinemachine.CinemachineTransposer)ToLua.CheckObject<Cinemachine.CinemachineTransposer>(L, 1);
			Vector3 pos = ToLua.ToVector3(L, 2);
			Quaternion rot = ToLua.ToQuaternion(L, 3);
			cinemachineTransposer.ForceCameraPosition(pos, rot);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes the instance and a world-up vector. It returns the computed camera position as one
	/// Vector3 value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CinemachineTransposer_GetTargetCameraPosition(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Cinemachine.CinemachineTransposer cinemachineTransposer = (Cinemachine.CinemachineTransposer)ToLua.CheckObject<Cinemachine.CinemachineTransposer>(L, 1);
			Vector3 worldUp = ToLua.ToVector3(L, 2);
			Vector3 targetCameraPosition = cinemachineTransposer.GetTargetCameraPosition(worldUp);
			ToLua.Push(L, targetCameraPosition);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Follows the same argument shape as GetTargetCameraPosition, with the instance and a world-up
	/// vector. It pushes the resulting Quaternion as the single return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CinemachineTransposer_GetReferenceOrientation(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Cinemachine.CinemachineTransposer cinemachineTransposer = (Cinemachine.CinemachineTransposer)ToLua.CheckObject<Cinemachine.CinemachineTransposer>(L, 1);
			Vector3 worldUp = ToLua.ToVector3(L, 2);
			Quaternion referenceOrientation = cinemachineTransposer.GetReferenceOrientation(worldUp);
			ToLua.Push(L, referenceOrientation);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs the __eq metamethod. Both operands are fetched with ToObject rather than CheckObject.
	/// A Lua value that is not a UnityEngine.Object makes the cast throw, which the catch reports
	/// as a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded == on UnityEngine.Object, so a component that has been
			// destroyed compares equal to null. Two handles to the same live component compare
			// true.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// All property getters follow this pattern. obj is declared before the try so the catch can
	/// pass it to toluaL_exception along with a message naming the field. A nil instance casts to
	/// null, and the field read then throws. The error is then reported as indexing that field on a
	/// nil value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_BindingMode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Property accessors do no argument-count check. Slot 1 is the instance supplied by
			// ToLua's field dispatch.
			obj = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTransposer.BindingMode m_BindingMode = ((Cinemachine.CinemachineTransposer)obj).m_BindingMode;
			// The BindingMode enum is pushed through ToLua.Push, which picks the enum overload,
			// rather than being sent as a raw number.
			ToLua.Push(L, m_BindingMode);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_BindingMode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_FollowOffset(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Vector3 is a struct, so Lua receives the offset's value at the moment of the read.
			// Changing that Lua value does not write back to the component; use the m_FollowOffset
			// setter for that.
			Vector3 m_FollowOffset = ((Cinemachine.CinemachineTransposer)obj).m_FollowOffset;
			ToLua.Push(L, m_FollowOffset);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_FollowOffset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_XDamping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float m_XDamping = ((Cinemachine.CinemachineTransposer)obj).m_XDamping;
			// The float is widened to double for Lua. A field holding 0.1f reads back as about
			// 0.100000001490116 rather than exactly 0.1.
			LuaDLL.lua_pushnumber(L, (double)m_XDamping);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_XDamping on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_YDamping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float m_YDamping = ((Cinemachine.CinemachineTransposer)obj).m_YDamping;
			LuaDLL.lua_pushnumber(L, (double)m_YDamping);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_YDamping on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_ZDamping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float m_ZDamping = ((Cinemachine.CinemachineTransposer)obj).m_ZDamping;
			LuaDLL.lua_pushnumber(L, (double)m_ZDamping);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_ZDamping on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_AngularDampingMode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// This is the same enum push as m_BindingMode, for the angular damping mode.
			Cinemachine.CinemachineTransposer.AngularDampingMode m_AngularDampingMode = ((Cinemachine.CinemachineTransposer)obj).m_AngularDampingMode;
			ToLua.Push(L, m_AngularDampingMode);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_AngularDampingMode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_PitchDamping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float m_PitchDamping = ((Cinemachine.CinemachineTransposer)obj).m_PitchDamping;
			LuaDLL.lua_pushnumber(L, (double)m_PitchDamping);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_PitchDamping on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_YawDamping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float m_YawDamping = ((Cinemachine.CinemachineTransposer)obj).m_YawDamping;
			LuaDLL.lua_pushnumber(L, (double)m_YawDamping);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_YawDamping on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_RollDamping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float m_RollDamping = ((Cinemachine.CinemachineTransposer)obj).m_RollDamping;
			LuaDLL.lua_pushnumber(L, (double)m_RollDamping);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_RollDamping on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_AngularDamping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float m_AngularDamping = ((Cinemachine.CinemachineTransposer)obj).m_AngularDamping;
			LuaDLL.lua_pushnumber(L, (double)m_AngularDamping);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_AngularDamping on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HideOffsetInInspector(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A C# bool maps directly to a Lua boolean.
			bool hideOffsetInInspector = ((Cinemachine.CinemachineTransposer)obj).HideOffsetInInspector;
			LuaDLL.lua_pushboolean(L, hideOffsetInInspector);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HideOffsetInInspector on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EffectiveOffset(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// EffectiveOffset has no setter registered, so Lua can only read it. The pushed vector
			// is a value, not a live reference into the component.
			Vector3 effectiveOffset = ((Cinemachine.CinemachineTransposer)obj).EffectiveOffset;
			ToLua.Push(L, effectiveOffset);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EffectiveOffset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsValid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// IsValid is read through a cast to the CinemachineComponentBase type. A null obj
			// passes both casts and throws only at the property read.
			bool isValid = ((Cinemachine.CinemachineComponentBase)((Cinemachine.CinemachineTransposer)obj)).IsValid;
			LuaDLL.lua_pushboolean(L, isValid);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsValid on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Stage(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Stage is read the same way, through a cast to CinemachineComponentBase. The
			// CinemachineCore.Stage enum is pushed with ToLua.Push.
			Cinemachine.CinemachineCore.Stage stage = ((Cinemachine.CinemachineComponentBase)((Cinemachine.CinemachineTransposer)obj)).Stage;
			ToLua.Push(L, stage);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Stage on a nil value");
		}
		return result;
	}

	/// <summary>
	/// All setters follow this pattern. Slot 1 is the instance and slot 2 the new value, and the
	/// return of 0 means nothing is pushed. A nil instance passes the cast, so the failure comes at
	/// the assignment and is reported with the field's nil-value message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_BindingMode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTransposer cinemachineTransposer = (Cinemachine.CinemachineTransposer)obj;
			// CheckObject with the enum type makes ToLua validate slot 2 against BindingMode. Any
			// other value raises an error before the field is touched.
			Cinemachine.CinemachineTransposer.BindingMode bindingMode = (Cinemachine.CinemachineTransposer.BindingMode)ToLua.CheckObject(L, 2, typeof(Cinemachine.CinemachineTransposer.BindingMode));
			cinemachineTransposer.m_BindingMode = bindingMode;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_BindingMode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_FollowOffset(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTransposer cinemachineTransposer = (Cinemachine.CinemachineTransposer)obj;
			// The vector is read from slot 2 with ToVector3 and assigned whole. All three
			// components of the offset are replaced at once.
			Vector3 m_FollowOffset = ToLua.ToVector3(L, 2);
			cinemachineTransposer.m_FollowOffset = m_FollowOffset;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_FollowOffset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_XDamping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTransposer cinemachineTransposer = (Cinemachine.CinemachineTransposer)obj;
			// luaL_checknumber rejects non-numbers, and the cast narrows to float. Setting 0.1
			// from Lua stores 0.1f, so a later get returns about 0.100000001490116.
			float m_XDamping = (float)LuaDLL.luaL_checknumber(L, 2);
			cinemachineTransposer.m_XDamping = m_XDamping;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_XDamping on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_YDamping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTransposer cinemachineTransposer = (Cinemachine.CinemachineTransposer)obj;
			float m_YDamping = (float)LuaDLL.luaL_checknumber(L, 2);
			cinemachineTransposer.m_YDamping = m_YDamping;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_YDamping on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_ZDamping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTransposer cinemachineTransposer = (Cinemachine.CinemachineTransposer)obj;
			float m_ZDamping = (float)LuaDLL.luaL_checknumber(L, 2);
			cinemachineTransposer.m_ZDamping = m_ZDamping;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_ZDamping on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_AngularDampingMode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTransposer cinemachineTransposer = (Cinemachine.CinemachineTransposer)obj;
			// This uses the same enum check as set_m_BindingMode, against AngularDampingMode. A
			// wrong type is rejected before the field is assigned.
			Cinemachine.CinemachineTransposer.AngularDampingMode angularDampingMode = (Cinemachine.CinemachineTransposer.AngularDampingMode)ToLua.CheckObject(L, 2, typeof(Cinemachine.CinemachineTransposer.AngularDampingMode));
			cinemachineTransposer.m_AngularDampingMode = angularDampingMode;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_AngularDampingMode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_PitchDamping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTransposer cinemachineTransposer = (Cinemachine.CinemachineTransposer)obj;
			// The same check-and-narrow step as the X, Y and Z damping setters applies to the
			// pitch damping value.
			float m_PitchDamping = (float)LuaDLL.luaL_checknumber(L, 2);
			cinemachineTransposer.m_PitchDamping = m_PitchDamping;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_PitchDamping on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_YawDamping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTransposer cinemachineTransposer = (Cinemachine.CinemachineTransposer)obj;
			float m_YawDamping = (float)LuaDLL.luaL_checknumber(L, 2);
			cinemachineTransposer.m_YawDamping = m_YawDamping;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_YawDamping on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_RollDamping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTransposer cinemachineTransposer = (Cinemachine.CinemachineTransposer)obj;
			float m_RollDamping = (float)LuaDLL.luaL_checknumber(L, 2);
			cinemachineTransposer.m_RollDamping = m_RollDamping;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_RollDamping on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_AngularDamping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTransposer cinemachineTransposer = (Cinemachine.CinemachineTransposer)obj;
			// Assigns the single angular damping value in the same way as the per-axis setters
			// above. A non-number in slot 2 raises an error and leaves the field unchanged.
			float m_AngularDamping = (float)LuaDLL.luaL_checknumber(L, 2);
			cinemachineTransposer.m_AngularDamping = m_AngularDamping;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_AngularDamping on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HideOffsetInInspector(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTransposer cinemachineTransposer = (Cinemachine.CinemachineTransposer)obj;
			// luaL_checkboolean reads slot 2 as a boolean before the value is assigned to the
			// component.
			bool hideOffsetInInspector = LuaDLL.luaL_checkboolean(L, 2);
			cinemachineTransposer.HideOffsetInInspector = hideOffsetInInspector;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HideOffsetInInspector on a nil value");
		}
		return result;
	}
}
