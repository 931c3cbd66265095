/*
 * Binds the same-as-follow-target camera component for Lua through ToLua. Register links the Lua
 * class to the component-base binding and lists its methods, metamethods and fields. Each static
 * callback pulls self and its arguments from the Lua stack by index, calls the component and
 * pushes its result. The callback returns the count of values pushed, which is 0 or 1 here, and
 * converts any C# exception into a Lua error.
 */
using LuaInterface;
using System;

public class Cinemachine_CinemachineSameAsFollowTargetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Cinemachine.CinemachineSameAsFollowTarget), typeof(Cinemachine.CinemachineComponentBase), "CinemachineSameAsFollowTarget");
		L.RegFunction("GetMaxDampTime", new LuaCSFunction(Cinemachine_CinemachineSameAsFollowTargetWrap.GetMaxDampTime));
		L.RegFunction("MutateCameraState", new LuaCSFunction(Cinemachine_CinemachineSameAsFollowTargetWrap.MutateCameraState));
		L.RegFunction("__eq", new LuaCSFunction(Cinemachine_CinemachineSameAsFollowTargetWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The non-null setter makes m_Damping writable from Lua, and the getter and setter both
		// act on the component passed as self.
		L.RegVar("m_Damping", new LuaCSFunction(Cinemachine_CinemachineSameAsFollowTargetWrap.get_m_Damping), new LuaCSFunction(Cinemachine_CinemachineSameAsFollowTargetWrap.set_m_Damping));
		L.RegVar("IsValid", new LuaCSFunction(Cinemachine_CinemachineSameAsFollowTargetWrap.get_IsValid), null);
		L.RegVar("Stage", new LuaCSFunction(Cinemachine_CinemachineSameAsFollowTargetWrap.get_Stage), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMaxDampTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// GetMaxDampTime takes no arguments besides self, so exactly one stack value is
			// required, and the float result is widened to a double Lua number.
			float d = ((Cinemachine.CinemachineSameAsFollowTarget)ToLua.CheckObject<Cinemachine.CinemachineSameAsFollowTarget>(L, 1)).GetMaxDampTime();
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
			// comp:MutateCameraState(state, dt) arrives as 3 values: the component, the camera
			// state and the frame time.
			ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachineSameAsFollowTarget cinemachineSameAsFollowTarget = (Cinemachine.CinemachineSameAsFollowTarget)ToLua.CheckObject<Cinemachine.CinemachineSameAsFollowTarget>(L, 1);
			Cinemachine.CameraState curState = StackTraits<Cinemachine.CameraState>.Check(L, 2);
			float deltaTime = (float)LuaDLL.luaL_checknumber(L, 3);
			// Because curState is a local copy, the ref update is not visible to Lua until the
			// next line pushes it back as the return value.
			cinemachineSameAsFollowTarget.MutateCameraState(ref curState, deltaTime);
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
			// A non-UnityEngine.Object operand fails the cast and surfaces as a Lua error, while
			// nil operands pass through to the comparison.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == operator treats a destroyed component as equal to nil.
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
			// ToObject does not check the type, so a wrong self fails at the cast and a nil self
			// fails at the field read. Both cases reach the handler with obj and the nil-index
			// message.
			obj = ToLua.ToObject(L, 1);
			float m_Damping = ((Cinemachine.CinemachineSameAsFollowTarget)obj).m_Damping;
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
			// IsValid is read-only from Lua and is returned as a Lua boolean.
			bool isValid = ((Cinemachine.CinemachineSameAsFollowTarget)obj).IsValid;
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
			Cinemachine.CinemachineCore.Stage stage = ((Cinemachine.CinemachineSameAsFollowTarget)obj).Stage;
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
			Cinemachine.CinemachineSameAsFollowTarget cinemachineSameAsFollowTarget = (Cinemachine.CinemachineSameAsFollowTarget)obj;
			// A non-number second argument is rejected by luaL_checknumber, and a valid one is
			// narrowed from double to float before the assignment.
			float m_Damping = (float)LuaDLL.luaL_checknumber(L, 2);
			cinemachineSameAsFollowTarget.m_Damping = m_Damping;
			// Setters return no values, so an assignment from Lua such as comp.m_Damping = 2
			// leaves the stack unchanged.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_Damping on a nil value");
		}
		return result;
	}
}
