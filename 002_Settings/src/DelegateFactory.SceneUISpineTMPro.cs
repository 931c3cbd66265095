/*
 * Turns Lua functions into typed .NET delegates for Unity canvas, scene, UI input, Spine,
 * Playables, TextMeshPro and plain System callbacks, and adds matching type-check and push helpers
 * for the Lua stack. Each factory method takes a LuaFunction, a LuaTable and a flag. A null
 * function yields an empty delegate of the right type. Otherwise a new per-type event object wraps
 * the function, and the delegate is bound to its Call or CallWithSelf member. Each Check helper
 * asks TypeChecker whether the value at a stack position fits one delegate type, and each Push
 * helper hands a delegate to ToLua.Push typed as a plain Delegate. The methods keep no shared
 * state, so they can be called in any order.
 */
using System;
using LuaInterface;

public partial class DelegateFactory
{
	/// <summary>
	/// Returns a WillRenderCanvases delegate for func. The result is never null: a null func gets a
	/// no-op, and each other path returns a fresh delegate bound to a newly built event object.
	/// </summary>
	public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag)
	{
		// A null func is not treated as an error. The caller gets a parameterless delegate with an
		// empty body, so invoking it does nothing.
		if (func == null)
		{
			UnityEngine.Canvas.WillRenderCanvases fn = delegate () { };
			return fn;
		}

		// When flag is false, self is ignored even if it is non-null: the event object is built
		// from func alone and the delegate is bound to Call. When flag is true, self is passed to
		// the constructor and the delegate is bound to CallWithSelf.
		if (!flag)
		{
			UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func);
			UnityEngine.Canvas.WillRenderCanvases d = target.Call;
			// d.Method is read from the delegate just created, so this assignment must come after
			// the binding above. In this branch it records the MethodInfo of target.Call.
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
			UnityEngine.Canvas.WillRenderCanvases d = target.CallWithSelf;
			// Here the recorded MethodInfo is that of CallWithSelf, so target.method matches
			// whichever member d actually invokes.
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Reports whether the Lua value at stack index pos can stand in for a WillRenderCanvases. The
	/// answer comes entirely from TypeChecker.CheckDelegateType, given this delegate type, the
	/// state pointer and the position.
	/// </summary>
	private bool Check_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
	}

	private void Push_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, UnityEngine.Canvas.WillRenderCanvases o)
	{
		// The cast to Delegate makes the compiler pick the ToLua.Push overload that takes a
		// Delegate. A null o is forwarded unchanged.
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Applies the same three-way choice to handlers taking a Scene and a LoadSceneMode. A null
	/// func gives an empty two-argument handler. Otherwise flag picks Call or CallWithSelf on a new
	/// event object of the matching event type.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The parameters are named only to fit the delegate signature. The empty body ignores
			// both.
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> fn = delegate (UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> d = target.Call;
			// Must follow the binding on the line above, because d.Method does not exist until d
			// has been created from target.Call.
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks against the closed generic UnityAction&lt;Scene, LoadSceneMode&gt;. The one-argument
	/// UnityAction&lt;Scene&gt; is a distinct Type and has its own check helper below.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), L, pos);
	}

	private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> o)
	{
		// Like the other Push helpers, this only widens o to Delegate before pushing.
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Handles the single-Scene variant. Trace with flag true and self set to a table t: a new
	/// event object is built from func and t, d is bound to its CallWithSelf, target.method is set
	/// to that member, and d is returned.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback takes one Scene and returns without using it.
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> fn = delegate (UnityEngine.SceneManagement.Scene param0) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			// self reaches the event object only in this branch. Passing a table while flag is
			// false has no effect on the result.
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Delegates to TypeChecker with UnityAction&lt;Scene&gt; as the expected type, so the
	/// two-argument Scene delegates are not the type checked here.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), L, pos);
	}

	private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Handles handlers taking two Scene arguments, unlike the Scene plus LoadSceneMode form above.
	/// It uses its own event type that matches the two-Scene signature.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Both arguments are Scene values. The empty body discards them.
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> fn = delegate (UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func, self);
			// Binds CallWithSelf, so target.method below records that member rather than Call.
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Uses the exact generic instantiation UnityAction&lt;Scene, Scene&gt;, which is a separate
	/// type from UnityAction&lt;Scene, LoadSceneMode&gt;.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), L, pos);
	}

	private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Builds a UnityAction&lt;SpriteRenderer&gt; in the same way: empty handler for a null func,
	/// otherwise Call or CallWithSelf on a new event object as chosen by flag.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer> UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer> fn = delegate (UnityEngine.SpriteRenderer param0) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			// With flag true, both func and self go to the constructor before the delegate is
			// bound.
			UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer_Event target = new UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// The typeof argument must name the same delegate type that the factory above returns, or the
	/// check and factory would disagree.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer>), L, pos);
	}

	private void Push_UnityEngine_Events_UnityAction_UnityEngine_SpriteRenderer(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SpriteRenderer> o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Handles the float-argument UnityAction. The fallback accepts any float, including NaN or
	/// infinity, and does nothing with it.
	/// </summary>
	public UnityEngine.Events.UnityAction<float> UnityEngine_Events_UnityAction_float(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Events.UnityAction<float> fn = delegate (float param0) { };
			return fn;
		}

		if (!flag)
		{
			// The event object owns func from here on. Each call with a non-null func creates a
			// new one, so two calls never share a target.
			UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func);
			UnityEngine.Events.UnityAction<float> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func, self);
			UnityEngine.Events.UnityAction<float> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_UnityEngine_Events_UnityAction_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<float>), L, pos);
	}

	/// <summary>
	/// Widens the UnityAction&lt;float&gt; to Delegate so the generic Delegate overload of
	/// ToLua.Push is used.
	/// </summary>
	private void Push_UnityEngine_Events_UnityAction_float(IntPtr L, UnityEngine.Events.UnityAction<float> o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// This delegate returns a char, so the null-func fallback cannot be empty. It returns '\0' for
	/// every input; for example, ("abc", 3, 'x') yields '\0'.
	/// </summary>
	public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The return value is required by the signature. The three arguments are ignored.
			UnityEngine.UI.InputField.OnValidateInput fn = delegate (string param0, int param1, char param2) { return '\0'; };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
			UnityEngine.UI.InputField.OnValidateInput d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
			UnityEngine.UI.InputField.OnValidateInput d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks for UnityEngine.UI.InputField.OnValidateInput specifically. The TMPro delegate with
	/// the same parameters has its own check at the end of the class.
	/// </summary>
	private bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
	}

	private void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Wraps a Lua function as a Spine UpdateBonesDelegate. The fallback receives an
	/// ISkeletonAnimation and ignores it.
	/// </summary>
	public Spine.Unity.UpdateBonesDelegate Spine_Unity_UpdateBonesDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Spine.Unity.UpdateBonesDelegate fn = delegate (Spine.Unity.ISkeletonAnimation param0) { };
			return fn;
		}

		if (!flag)
		{
			Spine_Unity_UpdateBonesDelegate_Event target = new Spine_Unity_UpdateBonesDelegate_Event(func);
			Spine.Unity.UpdateBonesDelegate d = target.Call;
			// target.method is set from d.Method after the delegate exists, so it records Call in
			// this branch.
			target.method = d.Method;
			return d;
		}
		else
		{
			Spine_Unity_UpdateBonesDelegate_Event target = new Spine_Unity_UpdateBonesDelegate_Event(func, self);
			Spine.Unity.UpdateBonesDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Decides through TypeChecker whether the stack value at pos is usable as an
	/// UpdateBonesDelegate.
	/// </summary>
	private bool Check_Spine_Unity_UpdateBonesDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.UpdateBonesDelegate), L, pos);
	}

	private void Push_Spine_Unity_UpdateBonesDelegate(IntPtr L, Spine.Unity.UpdateBonesDelegate o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Builds a Spine MeshGeneratorDelegate. A null func yields a handler that receives the
	/// MeshGeneratorBuffers argument and leaves it untouched.
	/// </summary>
	public Spine.Unity.MeshGeneratorDelegate Spine_Unity_MeshGeneratorDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Spine.Unity.MeshGeneratorDelegate fn = delegate (Spine.Unity.MeshGeneratorBuffers param0) { };
			return fn;
		}

		if (!flag)
		{
			Spine_Unity_MeshGeneratorDelegate_Event target = new Spine_Unity_MeshGeneratorDelegate_Event(func);
			Spine.Unity.MeshGeneratorDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			// self is handed to the event object only when flag is true. The delegate then points
			// at CallWithSelf.
			Spine_Unity_MeshGeneratorDelegate_Event target = new Spine_Unity_MeshGeneratorDelegate_Event(func, self);
			Spine.Unity.MeshGeneratorDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_Spine_Unity_MeshGeneratorDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.MeshGeneratorDelegate), L, pos);
	}

	private void Push_Spine_Unity_MeshGeneratorDelegate(IntPtr L, Spine.Unity.MeshGeneratorDelegate o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Builds the nested SkeletonRenderer.InstructionDelegate. Its fallback takes a
	/// SkeletonRendererInstruction and does nothing.
	/// </summary>
	public Spine.Unity.SkeletonRenderer.InstructionDelegate Spine_Unity_SkeletonRenderer_InstructionDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Spine.Unity.SkeletonRenderer.InstructionDelegate fn = delegate (Spine.Unity.SkeletonRendererInstruction param0) { };
			return fn;
		}

		if (!flag)
		{
			Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func);
			Spine.Unity.SkeletonRenderer.InstructionDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func, self);
			Spine.Unity.SkeletonRenderer.InstructionDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// The nested delegate type is named with its full path so typeof resolves to
	/// SkeletonRenderer.InstructionDelegate.
	/// </summary>
	private bool Check_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), L, pos);
	}

	private void Push_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.InstructionDelegate o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Builds SkeletonRenderer.SkeletonRendererDelegate in the same way. The fallback ignores the
	/// SkeletonRenderer it receives.
	/// </summary>
	public Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate fn = delegate (Spine.Unity.SkeletonRenderer param0) { };
			return fn;
		}

		if (!flag)
		{
			Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func);
			Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			// Same constructor and binding order as the other factories: construct with func and
			// self, bind CallWithSelf, then record its MethodInfo.
			Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func, self);
			Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), L, pos);
	}

	private void Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Wraps a Lua function as Func&lt;string, bool&gt;. Because the delegate must return a value,
	/// the null-func fallback answers false for any argument, null included.
	/// </summary>
	public Func<string, bool> System_Func_string_bool(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback never inspects param0, so its result is false for every input.
			Func<string, bool> fn = delegate (string param0) { return false; };
			return fn;
		}

		if (!flag)
		{
			System_Func_string_bool_Event target = new System_Func_string_bool_Event(func);
			Func<string, bool> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			// In the self branch, the bool result comes from whatever CallWithSelf returns when d
			// is invoked.
			System_Func_string_bool_Event target = new System_Func_string_bool_Event(func, self);
			Func<string, bool> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_System_Func_string_bool(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Func<string, bool>), L, pos);
	}

	private void Push_System_Func_string_bool(IntPtr L, Func<string, bool> o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Builds an Action&lt;PlayableDirector&gt;. The fallback takes the director and returns
	/// without acting on it.
	/// </summary>
	public Action<UnityEngine.Playables.PlayableDirector> System_Action_UnityEngine_Playables_PlayableDirector(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Action<UnityEngine.Playables.PlayableDirector> fn = delegate (UnityEngine.Playables.PlayableDirector param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_UnityEngine_Playables_PlayableDirector_Event target = new System_Action_UnityEngine_Playables_PlayableDirector_Event(func);
			Action<UnityEngine.Playables.PlayableDirector> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_UnityEngine_Playables_PlayableDirector_Event target = new System_Action_UnityEngine_Playables_PlayableDirector_Event(func, self);
			Action<UnityEngine.Playables.PlayableDirector> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_System_Action_UnityEngine_Playables_PlayableDirector(IntPtr L, int pos)
	{
		// Passes the closed type Action<PlayableDirector> to TypeChecker, so other Action
		// instantiations do not fit here.
		return TypeChecker.CheckDelegateType(typeof(Action<UnityEngine.Playables.PlayableDirector>), L, pos);
	}

	private void Push_System_Action_UnityEngine_Playables_PlayableDirector(IntPtr L, Action<UnityEngine.Playables.PlayableDirector> o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Wraps a Lua function as Func&lt;int, string, TMP_FontAsset&gt;. The null-func fallback
	/// returns null for every pair; for example, (0, "x") yields null.
	/// </summary>
	public Func<int, string, TMPro.TMP_FontAsset> System_Func_int_string_TMPro_TMP_FontAsset(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Callers of the fallback must cope with a null TMP_FontAsset, since that is its only
			// result.
			Func<int, string, TMPro.TMP_FontAsset> fn = delegate (int param0, string param1) { return null; };
			return fn;
		}

		if (!flag)
		{
			System_Func_int_string_TMPro_TMP_FontAsset_Event target = new System_Func_int_string_TMPro_TMP_FontAsset_Event(func);
			Func<int, string, TMPro.TMP_FontAsset> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Func_int_string_TMPro_TMP_FontAsset_Event target = new System_Func_int_string_TMPro_TMP_FontAsset_Event(func, self);
			Func<int, string, TMPro.TMP_FontAsset> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_System_Func_int_string_TMPro_TMP_FontAsset(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Func<int, string, TMPro.TMP_FontAsset>), L, pos);
	}

	private void Push_System_Func_int_string_TMPro_TMP_FontAsset(IntPtr L, Func<int, string, TMPro.TMP_FontAsset> o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Has the same shape as the font-asset factory, but returns TMP_SpriteAsset. The fallback
	/// again returns null for every int and string.
	/// </summary>
	public Func<int, string, TMPro.TMP_SpriteAsset> System_Func_int_string_TMPro_TMP_SpriteAsset(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Func<int, string, TMPro.TMP_SpriteAsset> fn = delegate (int param0, string param1) { return null; };
			return fn;
		}

		if (!flag)
		{
			// Uses the sprite-asset event type. The font-asset event type has a different delegate
			// signature and is not reused.
			System_Func_int_string_TMPro_TMP_SpriteAsset_Event target = new System_Func_int_string_TMPro_TMP_SpriteAsset_Event(func);
			Func<int, string, TMPro.TMP_SpriteAsset> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Func_int_string_TMPro_TMP_SpriteAsset_Event target = new System_Func_int_string_TMPro_TMP_SpriteAsset_Event(func, self);
			Func<int, string, TMPro.TMP_SpriteAsset> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_System_Func_int_string_TMPro_TMP_SpriteAsset(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Func<int, string, TMPro.TMP_SpriteAsset>), L, pos);
	}

	private void Push_System_Func_int_string_TMPro_TMP_SpriteAsset(IntPtr L, Func<int, string, TMPro.TMP_SpriteAsset> o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Builds an Action&lt;TMP_TextInfo&gt;. A null func yields a handler that ignores the text
	/// info.
	/// </summary>
	public Action<TMPro.TMP_TextInfo> System_Action_TMPro_TMP_TextInfo(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Action<TMPro.TMP_TextInfo> fn = delegate (TMPro.TMP_TextInfo param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_TMPro_TMP_TextInfo_Event target = new System_Action_TMPro_TMP_TextInfo_Event(func);
			Action<TMPro.TMP_TextInfo> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			// Sets self and binds CallWithSelf in the same order as every other factory here.
			System_Action_TMPro_TMP_TextInfo_Event target = new System_Action_TMPro_TMP_TextInfo_Event(func, self);
			Action<TMPro.TMP_TextInfo> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_System_Action_TMPro_TMP_TextInfo(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<TMPro.TMP_TextInfo>), L, pos);
	}

	private void Push_System_Action_TMPro_TMP_TextInfo(IntPtr L, Action<TMPro.TMP_TextInfo> o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Builds TMPro's TMP_InputField.OnValidateInput. It has the same parameters as the
	/// UnityEngine.UI one above, but it is a distinct delegate type with its own event type.
	/// </summary>
	public TMPro.TMP_InputField.OnValidateInput TMPro_TMP_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// As with the UI input field, the char-returning fallback yields '\0' whatever string,
			// index and character it receives.
			TMPro.TMP_InputField.OnValidateInput fn = delegate (string param0, int param1, char param2) { return '\0'; };
			return fn;
		}

		if (!flag)
		{
			TMPro_TMP_InputField_OnValidateInput_Event target = new TMPro_TMP_InputField_OnValidateInput_Event(func);
			TMPro.TMP_InputField.OnValidateInput d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			TMPro_TMP_InputField_OnValidateInput_Event target = new TMPro_TMP_InputField_OnValidateInput_Event(func, self);
			TMPro.TMP_InputField.OnValidateInput d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	private bool Check_TMPro_TMP_InputField_OnValidateInput(IntPtr L, int pos)
	{
		// typeof must name TMPro's OnValidateInput rather than UnityEngine.UI's. Even though both
		// take (string, int, char) and return char, they are different types.
		return TypeChecker.CheckDelegateType(typeof(TMPro.TMP_InputField.OnValidateInput), L, pos);
	}

	private void Push_TMPro_TMP_InputField_OnValidateInput(IntPtr L, TMPro.TMP_InputField.OnValidateInput o)
	{
		// Widens the TMPro validator to Delegate before pushing it onto the Lua stack at L.
		ToLua.Push(L, (Delegate)o);
	}
}
