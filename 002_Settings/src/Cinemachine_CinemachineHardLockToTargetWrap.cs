/*
 * Binds the hard-lock-to-target camera component for Lua use through ToLua. Register defines the
 * Lua class as a child of the component-base binding. It maps two methods, the equality and string
 * metamethods, a read-write m_Damping field and two read-only properties to static callbacks. Each
 * callback reads self and its arguments from the Lua stack, forwards the call to the component,
 * pushes at most one result and turns any C# exception into a Lua error.
 */
using LuaInterface;
using System;

public class Cinemachine_CinemachineHardLockToTargetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Cinemachine.CinemachineHardLockToTarget), typeof(Cinemachine.CinemachineComponentBase), "CinemachineHardLockToTarget");
		L.RegFunction("GetMaxDampTime", new LuaCSFunction(Cinemachine_CinemachineHardLockToTargetWrap.GetMaxDampTime));
		L.RegFunction("MutateCameraState", new LuaCSFunction(Cinemachine_CinemachineHardLockToTargetWrap.MutateCameraState));
		L.RegFunction("__eq", new LuaCSFunction(Cinemachine_CinemachineHardLockToTargetWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// m_Damping is the only member here with both a getter and a setter, so Lua scripts can
		// assign it, while IsValid and Stage are read-only.
		L.RegVar("m_Damping", new LuaCSFunction(Cinemachine_CinemachineHardLockToTargetWrap.get_m_Damping), new LuaCSFunction(Cinemachine_CinemachineHardLockToTargetWrap.set_m_Damping));
		L.RegVar("IsValid", new LuaCSFunction(Cinemachine_CinemachineHardLockToTargetWrap.get_IsValid), null);
		L.RegVar("Stage", new LuaCSFunction(Cinemachine_CinemachineHardLockToTargetWrap.get_Stage), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMaxDampTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject confirms that slot 1 holds this component type before GetMaxDampTime
			// runs, and the float result is pushed as a Lua number.
			float d = ((Cinemachine.CinemachineHardLockToTarget)ToLua.CheckObject<Cinemachine.CinemachineHardLockToTarget>(L, 1)).GetMaxDampTime();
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
	private static int MutateCameraState(IntPtr L)
	{
		int result;
		try
		{
			// A colon call comp:MutateCameraState(state, dt) supplies 3 stack values, with self
			// counted at index 1.
			ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachineHardLockToTarget cinemachineHardLockToTarget = (Cinemachine.CinemachineHardLockToTarget)ToLua.CheckObject<Cinemachine.CinemachineHardLockToTarget>(L, 1);
			// The state is copied off the stack. MutateCameraState updates that copy by reference,
			// and the copy is pushed back as the sole result, so Lua code must keep the returned
			// value.
			Cinemachine.CameraState curState = StackTraits<Cinemachine.CameraState>.Check(L, 2);
			float deltaTime = (float)LuaDLL.luaL_checknumber(L, 3);
			cinemachineHardLockToTarget.MutateCameraState(ref curState, deltaTime);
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
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are read with ToObject so nil is accepted, and the comparison uses
			// UnityEngine.Object's == operator, under which a destroyed component equals nil.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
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
	private static int get_m_Damping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// With a nil self, obj stays null and the field read throws. The handler then reports
			// the error using obj and the nil-index message.
			float m_Damping = ((Cinemachine.CinemachineHardLockToTarget)obj).m_Damping;
			LuaDLL.lua_pushnumber(L, (double)m_Damping);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_Damping on a nil value");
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
			bool isValid = ((Cinemachine.CinemachineHardLockToTarget)obj).IsValid;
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
			// Stage is an enum value and is pushed through ToLua.Push as the getter's single
			// result.
			Cinemachine.CinemachineCore.Stage stage = ((Cinemachine.CinemachineHardLockToTarget)obj).Stage;
			ToLua.Push(L, stage);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Stage on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_Damping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Cinemachine.CinemachineHardLockToTarget cinemachineHardLockToTarget = (Cinemachine.CinemachineHardLockToTarget)obj;
			// The setter pushes nothing and returns 0. luaL_checknumber rejects a non-number
			// second argument, and the double is narrowed to float, so a Lua value of 0.1 is
			// stored as the nearest float.
			float m_Damping = (float)LuaDLL.luaL_checknumber(L, 2);
			cinemachineHardLockToTarget.m_Damping = m_Damping;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_Damping on a nil value");
		}
		return result;
	}
}
