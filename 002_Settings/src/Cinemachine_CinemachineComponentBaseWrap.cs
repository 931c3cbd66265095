/// <summary>
/// Exposes Cinemachine.CinemachineComponentBase to Lua through the ToLua binding layer. Register
/// opens a Lua class whose base is MonoBehaviour, binds six instance methods plus the `__eq` and
/// `__tostring` metamethods, and binds sixteen properties as read-only. Each callback reads its
/// arguments from fixed Lua stack slots, with the component itself at index 1, so colon-syntax
/// calls line up. It then calls the C# member, pushes any results and returns how many values it
/// pushed. Exceptions are caught and handed to toluaL_exception, which raises them as Lua errors
/// instead of letting them unwind out of the native callback.
/// </summary>
public class Cinemachine_CinemachineComponentBaseWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registration, and every RegFunction and RegVar in
	/// between attaches to this class's Lua table. EndClass therefore has to come last.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Cinemachine.CinemachineComponentBase), typeof(UnityEngine.MonoBehaviour), "CinemachineComponentBase");
		L.RegFunction("PrePipelineMutateCameraState", PrePipelineMutateCameraState);
		L.RegFunction("MutateCameraState", MutateCameraState);
		L.RegFunction("OnTransitionFromCamera", OnTransitionFromCamera);
		L.RegFunction("OnTargetObjectWarped", OnTargetObjectWarped);
		L.RegFunction("ForceCameraPosition", ForceCameraPosition);
		L.RegFunction("GetMaxDampTime", GetMaxDampTime);
		// Lua's `==` on two wrapped components is routed to UnityEngine.Object equality rather
		// than plain reference identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Passing null as the setter leaves each of these properties without a setter from Lua, so
		// assigning to them from Lua has no bound setter to call.
		L.RegVar("VirtualCamera", get_VirtualCamera, null);
		L.RegVar("FollowTarget", get_FollowTarget, null);
		L.RegVar("LookAtTarget", get_LookAtTarget, null);
		L.RegVar("AbstractFollowTargetGroup", get_AbstractFollowTargetGroup, null);
		L.RegVar("FollowTargetGroup", get_FollowTargetGroup, null);
		L.RegVar("FollowTargetPosition", get_FollowTargetPosition, null);
		L.RegVar("FollowTargetRotation", get_FollowTargetRotation, null);
		L.RegVar("AbstractLookAtTargetGroup", get_AbstractLookAtTargetGroup, null);
		L.RegVar("LookAtTargetGroup", get_LookAtTargetGroup, null);
		L.RegVar("LookAtTargetPosition", get_LookAtTargetPosition, null);
		L.RegVar("LookAtTargetRotation", get_LookAtTargetRotation, null);
		L.RegVar("VcamState", get_VcamState, null);
		L.RegVar("IsValid", get_IsValid, null);
		L.RegVar("Stage", get_Stage, null);
		L.RegVar("BodyAppliesAfterAim", get_BodyAppliesAfterAim, null);
		L.RegVar("RequiresUserInput", get_RequiresUserInput, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PrePipelineMutateCameraState(System.IntPtr L)
	{
		try
		{
			// The count includes the component, so a Lua call must supply exactly three values:
			// the receiver, a CameraState and a delta time.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachineComponentBase comp = (Cinemachine.CinemachineComponentBase)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineComponentBase>(L, 1);
			Cinemachine.CameraState state = LuaInterface.StackTraits<Cinemachine.CameraState>.Check(L, 2);
			// luaL_checknumber raises a Lua error for a non-number argument; the Lua double is
			// narrowed to float here.
			float deltaTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// The C# method takes the state by ref, and Lua has no ref parameters. The wrapper
			// therefore works on the value read from the stack and pushes the mutated state back
			// as the sole return value. Lua code must use that returned state, for example `state
			// = comp:PrePipelineMutateCameraState(state, dt)`.
			comp.PrePipelineMutateCameraState(ref state, deltaTime);
			LuaInterface.ToLua.PushValue(L, state);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int MutateCameraState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachineComponentBase comp = (Cinemachine.CinemachineComponentBase)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineComponentBase>(L, 1);
			// Same pattern as PrePipelineMutateCameraState: the state read here is the one mutated
			// and returned to Lua.
			Cinemachine.CameraState curState = LuaInterface.StackTraits<Cinemachine.CameraState>.Check(L, 2);
			float deltaTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			comp.MutateCameraState(ref curState, deltaTime);
			// This pushed value is the only way Lua sees what MutateCameraState changed.
			LuaInterface.ToLua.PushValue(L, curState);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnTransitionFromCamera(System.IntPtr L)
	{
		try
		{
			// Five values are required: the component, the camera being left, the world up vector,
			// the delta time and the transition parameters.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			Cinemachine.CinemachineComponentBase comp = (Cinemachine.CinemachineComponentBase)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineComponentBase>(L, 1);
			Cinemachine.ICinemachineCamera fromCam = (Cinemachine.ICinemachineCamera)LuaInterface.ToLua.CheckObject<Cinemachine.ICinemachineCamera>(L, 2);
			UnityEngine.Vector3 worldUp = LuaInterface.ToLua.ToVector3(L, 3);
			float deltaTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			Cinemachine.CinemachineVirtualCameraBase.TransitionParams transitionParams = LuaInterface.StackTraits<Cinemachine.CinemachineVirtualCameraBase.TransitionParams>.Check(L, 5);
			// The transition parameters are passed by ref, so any change the component makes lands
			// in this local copy and is pushed back below.
			bool o = comp.OnTransitionFromCamera(fromCam, worldUp, deltaTime, ref transitionParams);
			// Push order fixes Lua's return order, so the boolean comes first and the updated
			// parameters second. A call reads like `local changed, params =
			// comp:OnTransitionFromCamera(cam, up, dt, params)`.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			LuaInterface.ToLua.PushValue(L, transitionParams);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnTargetObjectWarped(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachineComponentBase comp = (Cinemachine.CinemachineComponentBase)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineComponentBase>(L, 1);
			// CheckObject raises a Lua error unless slot 2 holds a Transform.
			UnityEngine.Transform target = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			UnityEngine.Vector3 positionDelta = LuaInterface.ToLua.ToVector3(L, 3);
			comp.OnTargetObjectWarped(target, positionDelta);
			// Returning 0 means the Lua call yields no values.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ForceCameraPosition(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Cinemachine.CinemachineComponentBase comp = (Cinemachine.CinemachineComponentBase)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineComponentBase>(L, 1);
			// Position comes from slot 2 and rotation from slot 3, so Lua must pass them in that
			// order after the component.
			UnityEngine.Vector3 pos = LuaInterface.ToLua.ToVector3(L, 2);
			UnityEngine.Quaternion rot = LuaInterface.ToLua.ToQuaternion(L, 3);
			comp.ForceCameraPosition(pos, rot);
			// Nothing is pushed, so the Lua call returns nothing.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetMaxDampTime(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Cinemachine.CinemachineComponentBase comp = (Cinemachine.CinemachineComponentBase)LuaInterface.ToLua.CheckObject<Cinemachine.CinemachineComponentBase>(L, 1);
			float o = comp.GetMaxDampTime();
			// The float result is widened to a Lua number.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. A value that is not a UnityEngine.Object makes this
			// cast throw InvalidCastException, which the catch turns into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded `==`, under which a destroyed object
			// compares equal to null.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_VirtualCamera(System.IntPtr L)
	{
		// `o` is declared outside the try so the catch can pass the receiver to toluaL_exception
		// along with a message naming the property being read.
		object o = null;
		try
		{
			// ToObject does no type check. A nil receiver makes the cast below throw
			// NullReferenceException, and another type throws InvalidCastException; both end in
			// the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineVirtualCameraBase ret = ((Cinemachine.CinemachineComponentBase)o).VirtualCamera;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index VirtualCamera on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FollowTarget(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The Transform is pushed as a Lua reference to the same Unity object.
			UnityEngine.Transform ret = ((Cinemachine.CinemachineComponentBase)o).FollowTarget;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FollowTarget on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LookAtTarget(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Transform ret = ((Cinemachine.CinemachineComponentBase)o).LookAtTarget;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LookAtTarget on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_AbstractFollowTargetGroup(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.ICinemachineTargetGroup ret = ((Cinemachine.CinemachineComponentBase)o).AbstractFollowTargetGroup;
			// The property is typed as the ICinemachineTargetGroup interface, so it goes through
			// PushObject. FollowTargetGroup below has the concrete CinemachineTargetGroup type and
			// uses the Push overload instead.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AbstractFollowTargetGroup on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FollowTargetGroup(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTargetGroup ret = ((Cinemachine.CinemachineComponentBase)o).FollowTargetGroup;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FollowTargetGroup on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FollowTargetPosition(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Vector3 ret = ((Cinemachine.CinemachineComponentBase)o).FollowTargetPosition;
			// Vector3 is a struct, so Lua gets a copy; changing it in Lua does not move the follow
			// target.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FollowTargetPosition on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FollowTargetRotation(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Quaternion ret = ((Cinemachine.CinemachineComponentBase)o).FollowTargetRotation;
			// Quaternion is also a struct, so this is a snapshot of the rotation at the moment of
			// the call.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FollowTargetRotation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_AbstractLookAtTargetGroup(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.ICinemachineTargetGroup ret = ((Cinemachine.CinemachineComponentBase)o).AbstractLookAtTargetGroup;
			// Interface-typed like AbstractFollowTargetGroup, hence PushObject rather than Push.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AbstractLookAtTargetGroup on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LookAtTargetGroup(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineTargetGroup ret = ((Cinemachine.CinemachineComponentBase)o).LookAtTargetGroup;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LookAtTargetGroup on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LookAtTargetPosition(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A copied snapshot, as with FollowTargetPosition.
			UnityEngine.Vector3 ret = ((Cinemachine.CinemachineComponentBase)o).LookAtTargetPosition;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LookAtTargetPosition on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LookAtTargetRotation(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Quaternion ret = ((Cinemachine.CinemachineComponentBase)o).LookAtTargetRotation;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LookAtTargetRotation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_VcamState(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CameraState ret = ((Cinemachine.CinemachineComponentBase)o).VcamState;
			// The camera state is pushed as a value copy, so edits made in Lua do not reach the
			// virtual camera. To apply changes, they must go back through a call such as
			// MutateCameraState.
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index VcamState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsValid(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((Cinemachine.CinemachineComponentBase)o).IsValid;
			// Pushed as a real Lua boolean, so Lua `if comp.IsValid then` tests it directly.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsValid on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Stage(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Cinemachine.CinemachineCore.Stage ret = ((Cinemachine.CinemachineComponentBase)o).Stage;
			// The Stage enum is pushed through ToLua's enum support, and Lua compares the result
			// against the constants registered by the Stage wrapper.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Stage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BodyAppliesAfterAim(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A plain Lua boolean, read fresh from the component on each access.
			bool ret = ((Cinemachine.CinemachineComponentBase)o).BodyAppliesAfterAim;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BodyAppliesAfterAim on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RequiresUserInput(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Read on each access and pushed as a Lua boolean.
			bool ret = ((Cinemachine.CinemachineComponentBase)o).RequiresUserInput;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RequiresUserInput on a nil value");
		}
	}
}
