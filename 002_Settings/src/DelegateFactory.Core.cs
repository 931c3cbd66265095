using System;
using System.Collections.Generic;
using LuaInterface;

public partial class DelegateFactory
{
	// Makes the delegate of one registered type from a script function; flag says whether self is bound.
	public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);

	// Filled by Register: delegate type -> its factory.
	public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
	static DelegateFactory factory = new DelegateFactory();

	public static void Init()
	{
		Register();
	}

	public static Delegate CreateDelegate(Type t, LuaFunction func = null)
	{
		return CreateDelegate(t, func, null);
	}

	// self is bound only when a table is given.
	public static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self)
	{
		DelegateCreate create = null;

		if (!dict.TryGetValue(t, out create))
		{
			throw new ArgumentException(string.Format("Delegate {0} not registered", t.FullName));
		}

		return create(func, self, self != null);
	}

	// Removes the first delegate in obj's invocation list that calls func.
	public static Delegate RemoveDelegate(Delegate obj, LuaFunction func)
	{
		if (obj == null || func == null)
		{
			return obj;
		}

		Delegate[] ds = obj.GetInvocationList();

		for (int i = 0; i < ds.Length; i++)
		{
			LuaDelegate ld = ds[i].Target as LuaDelegate;

			if (ld != null && ld.func == func)
			{
				return Delegate.Remove(obj, ds[i]);
			}
		}

		return obj;
	}

	// A script delegate is matched by its function and self, any other delegate by Delegate.Remove.
	public static Delegate RemoveDelegate(Delegate obj, Delegate dg)
	{
		if (obj == null || dg == null)
		{
			return obj;
		}

		LuaDelegate remove = dg.Target as LuaDelegate;

		if (remove == null)
		{
			return Delegate.Remove(obj, dg);
		}

		Delegate[] ds = obj.GetInvocationList();

		for (int i = 0; i < ds.Length; i++)
		{
			LuaDelegate ld = ds[i].Target as LuaDelegate;

			if (ld != null && (ld == remove || (ld.func == remove.func && ld.self == remove.self)))
			{
				return Delegate.Remove(obj, ds[i]);
			}
		}

		return obj;
	}

	public System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action fn = delegate () { };
			return fn;
		}

		if (!flag)
		{
			System_Action_Event target = new System_Action_Event(func);
			System.Action d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_Event target = new System_Action_Event(func, self);
			System.Action d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
	}

	void Push_System_Action(IntPtr L, System.Action o)
	{
		ToLua.Push(L, o);
	}

	public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Events.UnityAction fn = delegate () { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
			UnityEngine.Events.UnityAction d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);
			UnityEngine.Events.UnityAction d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
	}

	void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)
	{
		ToLua.Push(L, o);
	}

	public UnityEngine.Events.UnityAction<string> UnityEngine_Events_UnityAction_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Events.UnityAction<string> fn = delegate (string param0) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func);
			UnityEngine.Events.UnityAction<string> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func, self);
			UnityEngine.Events.UnityAction<string> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Events_UnityAction_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<string>), L, pos);
	}

	void Push_UnityEngine_Events_UnityAction_string(IntPtr L, UnityEngine.Events.UnityAction<string> o)
	{
		ToLua.Push(L, o);
	}

	public System.Predicate<int> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Predicate<int> fn = delegate (int param0) { return default(bool); };
			return fn;
		}

		if (!flag)
		{
			System_Predicate_int_Event target = new System_Predicate_int_Event(func);
			System.Predicate<int> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Predicate_int_Event target = new System_Predicate_int_Event(func, self);
			System.Predicate<int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Predicate_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<int>), L, pos);
	}

	void Push_System_Predicate_int(IntPtr L, System.Predicate<int> o)
	{
		ToLua.Push(L, o);
	}

	public System.Action<int> System_Action_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<int> fn = delegate (int param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_int_Event target = new System_Action_int_Event(func);
			System.Action<int> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_int_Event target = new System_Action_int_Event(func, self);
			System.Action<int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<int>), L, pos);
	}

	void Push_System_Action_int(IntPtr L, System.Action<int> o)
	{
		ToLua.Push(L, o);
	}

	public System.Action<float> System_Action_float(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<float> fn = delegate (float param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_float_Event target = new System_Action_float_Event(func);
			System.Action<float> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_float_Event target = new System_Action_float_Event(func, self);
			System.Action<float> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<float>), L, pos);
	}

	void Push_System_Action_float(IntPtr L, System.Action<float> o)
	{
		ToLua.Push(L, o);
	}

	public System.Action<string> System_Action_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<string> fn = delegate (string param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_string_Event target = new System_Action_string_Event(func);
			System.Action<string> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_string_Event target = new System_Action_string_Event(func, self);
			System.Action<string> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<string>), L, pos);
	}

	void Push_System_Action_string(IntPtr L, System.Action<string> o)
	{
		ToLua.Push(L, o);
	}

	public System.Action<string, string> System_Action_string_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<string, string> fn = delegate (string param0, string param1) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_string_string_Event target = new System_Action_string_string_Event(func);
			System.Action<string, string> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_string_string_Event target = new System_Action_string_string_Event(func, self);
			System.Action<string, string> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_string_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<string, string>), L, pos);
	}

	void Push_System_Action_string_string(IntPtr L, System.Action<string, string> o)
	{
		ToLua.Push(L, o);
	}

	public System.Action<UnityEngine.MonoBehaviour> System_Action_UnityEngine_MonoBehaviour(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<UnityEngine.MonoBehaviour> fn = delegate (UnityEngine.MonoBehaviour param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_UnityEngine_MonoBehaviour_Event target = new System_Action_UnityEngine_MonoBehaviour_Event(func);
			System.Action<UnityEngine.MonoBehaviour> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_UnityEngine_MonoBehaviour_Event target = new System_Action_UnityEngine_MonoBehaviour_Event(func, self);
			System.Action<UnityEngine.MonoBehaviour> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_UnityEngine_MonoBehaviour(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.MonoBehaviour>), L, pos);
	}

	void Push_System_Action_UnityEngine_MonoBehaviour(IntPtr L, System.Action<UnityEngine.MonoBehaviour> o)
	{
		ToLua.Push(L, o);
	}

	public System.Action<UnityEngine.GameObject> System_Action_UnityEngine_GameObject(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<UnityEngine.GameObject> fn = delegate (UnityEngine.GameObject param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_UnityEngine_GameObject_Event target = new System_Action_UnityEngine_GameObject_Event(func);
			System.Action<UnityEngine.GameObject> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_UnityEngine_GameObject_Event target = new System_Action_UnityEngine_GameObject_Event(func, self);
			System.Action<UnityEngine.GameObject> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_UnityEngine_GameObject(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject>), L, pos);
	}

	void Push_System_Action_UnityEngine_GameObject(IntPtr L, System.Action<UnityEngine.GameObject> o)
	{
		ToLua.Push(L, o);
	}

	public System.Action<object> System_Action_object(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<object> fn = delegate (object param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_object_Event target = new System_Action_object_Event(func);
			System.Action<object> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_object_Event target = new System_Action_object_Event(func, self);
			System.Action<object> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_object(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<object>), L, pos);
	}

	void Push_System_Action_object(IntPtr L, System.Action<object> o)
	{
		ToLua.Push(L, o);
	}

	public System.Comparison<int> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Comparison<int> fn = delegate (int param0, int param1) { return default(int); };
			return fn;
		}

		if (!flag)
		{
			System_Comparison_int_Event target = new System_Comparison_int_Event(func);
			System.Comparison<int> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Comparison_int_Event target = new System_Comparison_int_Event(func, self);
			System.Comparison<int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Comparison_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<int>), L, pos);
	}

	void Push_System_Comparison_int(IntPtr L, System.Comparison<int> o)
	{
		ToLua.Push(L, o);
	}

	public Spine.AnimationState.TrackEntryDelegate Spine_AnimationState_TrackEntryDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Spine.AnimationState.TrackEntryDelegate fn = delegate (Spine.TrackEntry param0) { };
			return fn;
		}

		if (!flag)
		{
			Spine_AnimationState_TrackEntryDelegate_Event target = new Spine_AnimationState_TrackEntryDelegate_Event(func);
			Spine.AnimationState.TrackEntryDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			Spine_AnimationState_TrackEntryDelegate_Event target = new Spine_AnimationState_TrackEntryDelegate_Event(func, self);
			Spine.AnimationState.TrackEntryDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_Spine_AnimationState_TrackEntryDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryDelegate), L, pos);
	}

	void Push_Spine_AnimationState_TrackEntryDelegate(IntPtr L, Spine.AnimationState.TrackEntryDelegate o)
	{
		ToLua.Push(L, o);
	}

	public Spine.AnimationState.TrackEntryEventDelegate Spine_AnimationState_TrackEntryEventDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Spine.AnimationState.TrackEntryEventDelegate fn = delegate (Spine.TrackEntry param0, Spine.Event param1) { };
			return fn;
		}

		if (!flag)
		{
			Spine_AnimationState_TrackEntryEventDelegate_Event target = new Spine_AnimationState_TrackEntryEventDelegate_Event(func);
			Spine.AnimationState.TrackEntryEventDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			Spine_AnimationState_TrackEntryEventDelegate_Event target = new Spine_AnimationState_TrackEntryEventDelegate_Event(func, self);
			Spine.AnimationState.TrackEntryEventDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryEventDelegate), L, pos);
	}

	void Push_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, Spine.AnimationState.TrackEntryEventDelegate o)
	{
		ToLua.Push(L, o);
	}

#if UNITY_2018_1_OR_NEWER
	public System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera> System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Camera(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera> fn = delegate (UnityEngine.Rendering.ScriptableRenderContext param0, UnityEngine.Camera param1) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Camera_Event target = new System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Camera_Event(func);
			System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Camera_Event target = new System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Camera_Event(func, self);
			System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Camera(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera>), L, pos);
	}

	void Push_System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Camera(IntPtr L, System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera> o)
	{
		ToLua.Push(L, o);
	}
#endif

#if UNITY_2018_1_OR_NEWER
	public System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera[]> System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Cameras(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera[]> fn = delegate (UnityEngine.Rendering.ScriptableRenderContext param0, UnityEngine.Camera[] param1) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Cameras_Event target = new System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Cameras_Event(func);
			System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera[]> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Cameras_Event target = new System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Cameras_Event(func, self);
			System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera[]> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Cameras(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera[]>), L, pos);
	}

	void Push_System_Action_UnityEngine_Rendering_ScriptableRenderContext_UnityEngine_Cameras(IntPtr L, System.Action<UnityEngine.Rendering.ScriptableRenderContext, UnityEngine.Camera[]> o)
	{
		ToLua.Push(L, o);
	}
#endif

	public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			DG.Tweening.TweenCallback fn = delegate () { };
			return fn;
		}

		if (!flag)
		{
			DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func);
			DG.Tweening.TweenCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func, self);
			DG.Tweening.TweenCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);
	}

	void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback o)
	{
		ToLua.Push(L, o);
	}

	public System.Action<bool> System_Action_bool(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<bool> fn = delegate (bool param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_bool_Event target = new System_Action_bool_Event(func);
			System.Action<bool> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_bool_Event target = new System_Action_bool_Event(func, self);
			System.Action<bool> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_System_Action_bool(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<bool>), L, pos);
	}

	void Push_System_Action_bool(IntPtr L, System.Action<bool> o)
	{
		ToLua.Push(L, o);
	}

	public Res.ResTypeConfig.ResTypeConfigCallback Res_ResTypeConfig_ResTypeConfigCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Res.ResTypeConfig.ResTypeConfigCallback fn = delegate (string param0) { return default(Res.ResType); };
			return fn;
		}

		if (!flag)
		{
			Res_ResTypeConfig_ResTypeConfigCallback_Event target = new Res_ResTypeConfig_ResTypeConfigCallback_Event(func);
			Res.ResTypeConfig.ResTypeConfigCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			Res_ResTypeConfig_ResTypeConfigCallback_Event target = new Res_ResTypeConfig_ResTypeConfigCallback_Event(func, self);
			Res.ResTypeConfig.ResTypeConfigCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_Res_ResTypeConfig_ResTypeConfigCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Res.ResTypeConfig.ResTypeConfigCallback), L, pos);
	}

	void Push_Res_ResTypeConfig_ResTypeConfigCallback(IntPtr L, Res.ResTypeConfig.ResTypeConfigCallback o)
	{
		ToLua.Push(L, o);
	}

	public UnityEngine.AI.NavMesh.OnNavMeshPreUpdate UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.AI.NavMesh.OnNavMeshPreUpdate fn = delegate () { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event target = new UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(func);
			UnityEngine.AI.NavMesh.OnNavMeshPreUpdate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event target = new UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(func, self);
			UnityEngine.AI.NavMesh.OnNavMeshPreUpdate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.AI.NavMesh.OnNavMeshPreUpdate), L, pos);
	}

	void Push_UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(IntPtr L, UnityEngine.AI.NavMesh.OnNavMeshPreUpdate o)
	{
		ToLua.Push(L, o);
	}

	public UnityEngine.Video.VideoPlayer.EventHandler UnityEngine_Video_VideoPlayer_EventHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Video.VideoPlayer.EventHandler fn = delegate (UnityEngine.Video.VideoPlayer param0) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Video_VideoPlayer_EventHandler_Event target = new UnityEngine_Video_VideoPlayer_EventHandler_Event(func);
			UnityEngine.Video.VideoPlayer.EventHandler d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Video_VideoPlayer_EventHandler_Event target = new UnityEngine_Video_VideoPlayer_EventHandler_Event(func, self);
			UnityEngine.Video.VideoPlayer.EventHandler d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Video_VideoPlayer_EventHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Video.VideoPlayer.EventHandler), L, pos);
	}

	void Push_UnityEngine_Video_VideoPlayer_EventHandler(IntPtr L, UnityEngine.Video.VideoPlayer.EventHandler o)
	{
		ToLua.Push(L, o);
	}

	public UnityEngine.Video.VideoPlayer.ErrorEventHandler UnityEngine_Video_VideoPlayer_ErrorEventHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Video.VideoPlayer.ErrorEventHandler fn = delegate (UnityEngine.Video.VideoPlayer param0, string param1) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event target = new UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(func);
			UnityEngine.Video.VideoPlayer.ErrorEventHandler d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event target = new UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(func, self);
			UnityEngine.Video.VideoPlayer.ErrorEventHandler d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Video_VideoPlayer_ErrorEventHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Video.VideoPlayer.ErrorEventHandler), L, pos);
	}

	void Push_UnityEngine_Video_VideoPlayer_ErrorEventHandler(IntPtr L, UnityEngine.Video.VideoPlayer.ErrorEventHandler o)
	{
		ToLua.Push(L, o);
	}

	public UnityEngine.Video.VideoPlayer.TimeEventHandler UnityEngine_Video_VideoPlayer_TimeEventHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Video.VideoPlayer.TimeEventHandler fn = delegate (UnityEngine.Video.VideoPlayer param0, double param1) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Video_VideoPlayer_TimeEventHandler_Event target = new UnityEngine_Video_VideoPlayer_TimeEventHandler_Event(func);
			UnityEngine.Video.VideoPlayer.TimeEventHandler d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Video_VideoPlayer_TimeEventHandler_Event target = new UnityEngine_Video_VideoPlayer_TimeEventHandler_Event(func, self);
			UnityEngine.Video.VideoPlayer.TimeEventHandler d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Video_VideoPlayer_TimeEventHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Video.VideoPlayer.TimeEventHandler), L, pos);
	}

	void Push_UnityEngine_Video_VideoPlayer_TimeEventHandler(IntPtr L, UnityEngine.Video.VideoPlayer.TimeEventHandler o)
	{
		ToLua.Push(L, o);
	}

	public UnityEngine.Video.VideoPlayer.FrameReadyEventHandler UnityEngine_Video_VideoPlayer_FrameReadyEventHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Video.VideoPlayer.FrameReadyEventHandler fn = delegate (UnityEngine.Video.VideoPlayer param0, long param1) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event target = new UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(func);
			UnityEngine.Video.VideoPlayer.FrameReadyEventHandler d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event target = new UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(func, self);
			UnityEngine.Video.VideoPlayer.FrameReadyEventHandler d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_UnityEngine_Video_VideoPlayer_FrameReadyEventHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Video.VideoPlayer.FrameReadyEventHandler), L, pos);
	}

	void Push_UnityEngine_Video_VideoPlayer_FrameReadyEventHandler(IntPtr L, UnityEngine.Video.VideoPlayer.FrameReadyEventHandler o)
	{
		ToLua.Push(L, o);
	}

	public Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate fn = delegate (Cinemachine.CinemachineVirtualCamera param0, string param1, Cinemachine.CinemachineComponentBase[] param2) { return default(UnityEngine.Transform); };
			return fn;
		}

		if (!flag)
		{
			Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event target = new Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event(func);
			Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event target = new Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event(func, self);
			Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate), L, pos);
	}

	void Push_Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate(IntPtr L, Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate o)
	{
		ToLua.Push(L, o);
	}

	public Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate fn = delegate (UnityEngine.GameObject param0) { };
			return fn;
		}

		if (!flag)
		{
			Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event target = new Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event(func);
			Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event target = new Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event(func, self);
			Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate), L, pos);
	}

	void Push_Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate(IntPtr L, Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate o)
	{
		ToLua.Push(L, o);
	}

	public WebGLSupport.KeyboardEventHandler WebGLSupport_KeyboardEventHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			WebGLSupport.KeyboardEventHandler fn = delegate (WebGLSupport.WebGLInput param0, WebGLSupport.KeyboardEvent param1) { };
			return fn;
		}

		if (!flag)
		{
			WebGLSupport_KeyboardEventHandler_Event target = new WebGLSupport_KeyboardEventHandler_Event(func);
			WebGLSupport.KeyboardEventHandler d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			WebGLSupport_KeyboardEventHandler_Event target = new WebGLSupport_KeyboardEventHandler_Event(func, self);
			WebGLSupport.KeyboardEventHandler d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	bool Check_WebGLSupport_KeyboardEventHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(WebGLSupport.KeyboardEventHandler), L, pos);
	}

	void Push_WebGLSupport_KeyboardEventHandler(IntPtr L, WebGLSupport.KeyboardEventHandler o)
	{
		ToLua.Push(L, o);
	}

	public System.Action<CanvasOverrideSortCtrl> System_Action_CanvasOverrideSortCtrl(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<CanvasOverrideSortCtrl> fn = delegate (CanvasOverrideSortCtrl param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_CanvasOverrideSortCtrl_Event target = new System_Action_CanvasOverrideSortCtrl_Event(func);
			System.Action<CanvasOverrideSortCtrl> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_CanvasOverrideSortCtrl_Event target = new System_Action_CanvasOverrideSortCtrl_Event(func, self);
			System.Action<CanvasOverrideSortCtrl> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}
}
