/*
 * Turns Lua functions into typed C# delegates for DOTween getters, setters and callbacks and for
 * several Unity engine callbacks, and gives each delegate type a check helper and a push helper.
 * Each factory first tests whether a Lua function was given and returns a do-nothing delegate when
 * it was not. Otherwise it builds a per-type event object around the function, optionally with a
 * Lua table, and binds the returned delegate to that object's Call or CallWithSelf method. Before
 * returning, the factory stores the bound method's MethodInfo in the object's method field. The
 * Check methods ask TypeChecker whether the Lua value at a stack position fits the delegate type,
 * and the Push methods forward a delegate to ToLua.Push.
 */
using System;
using DG.Tweening;
using DG.Tweening.Core;
using LuaInterface;
using UnityEngine;
using UnityEngine.Rendering;
using System.Collections.Generic;
using Unity.Collections;

public partial class DelegateFactory
{
	/// <summary>
	/// Builds a DOGetter&lt;Rect&gt; backed by func; flag decides which bound method of the wrapper
	/// becomes the delegate, and self reaches the wrapper only when flag is true, because the false
	/// branch never passes it on.
	/// </summary>
	public DOGetter<Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
	{
		// Both sides are cast to LuaBaseRef, so the equality that applies at that type decides
		// what counts as a missing function; every factory below opens with the same test.
		if ((LuaBaseRef)func == (LuaBaseRef)null)
		{
			// A getter must still return something when there is no Lua function, so it yields
			// default(Rect): x, y, width and height are all 0, an empty rectangle at the origin.
			return () => { return default(Rect); };
		}
		// When flag is false the wrapper gets only func and the delegate binds to Call. When flag
		// is true the wrapper also gets self and the delegate binds to CallWithSelf.
		if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
			DOGetter<Rect> result = target.Call;
			// Stores on the wrapper the MethodInfo of the method the returned delegate invokes.
			// This has to come after the delegate is created, because result.Method exists only
			// once the method group is bound to this wrapper instance.
			target.method = result.Method;
			return result;
		}
		else
		{
			// The same event class is built here with self added, so one class serves both binding
			// forms; only the constructor and the chosen method differ from the branch above.
			DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
			DOGetter<Rect> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// L is the raw Lua state pointer and pos a stack index in it, so callers must pass the state
	/// that actually holds the value; the answer comes entirely from TypeChecker.CheckDelegateType
	/// for DOGetter&lt;Rect&gt;.
	/// </summary>
	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DOGetter<Rect>), L, pos);
	}

	/// <summary>
	/// Forwards the delegate to ToLua.Push unchanged; the typed parameter lets a caller pick this
	/// pusher by delegate type.
	/// </summary>
	void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, DOGetter<Rect> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// This is the setter counterpart of the Rect getter factory: the wrapper's Call or
	/// CallWithSelf receives each Rect value the tween hands to the setter.
	/// </summary>
	public DOSetter<Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
	{
		if ((LuaBaseRef)func == (LuaBaseRef)null)
		{
			// A setter returns nothing, so the fallback just ignores the incoming Rect; a tween
			// driven through it changes no value.
			return (Rect param0) => { return; };
		}
		if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
			DOSetter<Rect> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
			DOSetter<Rect> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Tests against DOSetter&lt;Rect&gt;, the exact type the factory above returns.
	/// </summary>
	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DOSetter<Rect>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DOSetter<Rect> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Built exactly like the Rect getter, but for RectOffset, which changes what the empty
	/// fallback can return.
	/// </summary>
	public DOGetter<RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
	{
		if ((LuaBaseRef)func == (LuaBaseRef)null)
		{
			// RectOffset is a class, so the fallback getter returns null instead of a zeroed
			// value; code reading through this getter must cope with a null RectOffset.
			return () => { return null; };
		}
		if (!flag)
		{
			DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
			DOGetter<RectOffset> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
			DOGetter<RectOffset> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DOGetter<RectOffset>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DOGetter<RectOffset> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// The fallback setter discards whatever RectOffset it is given, null included, so nothing is
	/// written anywhere.
	/// </summary>
	public DOSetter<RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
	{
		if ((LuaBaseRef)func == (LuaBaseRef)null)
		{
			return (RectOffset param0) => { return; };
		}
		if (!flag)
		{
			DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
			DOSetter<RectOffset> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
			DOSetter<RectOffset> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DOSetter<RectOffset>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DOSetter<RectOffset> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a Lua function as an Action&lt;DOTweenAnimation&gt;; apart from the delegate and event
	/// types, both branches match the Rect getter's.
	/// </summary>
	public Action<DOTweenAnimation> System_Action_DG_Tweening_DOTweenAnimation(LuaFunction func, LuaTable self, bool flag)
	{
		if ((LuaBaseRef)func == (LuaBaseRef)null)
		{
			return (DOTweenAnimation param0) => { return; };
		}
		if (!flag)
		{
			System_Action_DG_Tweening_DOTweenAnimation_Event target = new System_Action_DG_Tweening_DOTweenAnimation_Event(func);
			Action<DOTweenAnimation> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_DG_Tweening_DOTweenAnimation_Event target = new System_Action_DG_Tweening_DOTweenAnimation_Event(func, self);
			Action<DOTweenAnimation> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_System_Action_DG_Tweening_DOTweenAnimation(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<DOTweenAnimation>), L, pos);
	}

	void Push_System_Action_DG_Tweening_DOTweenAnimation(IntPtr L, Action<DOTweenAnimation> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Same pattern for Action&lt;DOTweenPath&gt;; the empty fallback accepts any DOTweenPath,
	/// including null, and does nothing with it.
	/// </summary>
	public Action<DOTweenPath> System_Action_DG_Tweening_DOTweenPath(LuaFunction func, LuaTable self, bool flag)
	{
		if ((LuaBaseRef)func == (LuaBaseRef)null)
		{
			return (DOTweenPath param0) => { return; };
		}
		if (!flag)
		{
			System_Action_DG_Tweening_DOTweenPath_Event target = new System_Action_DG_Tweening_DOTweenPath_Event(func);
			Action<DOTweenPath> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_DG_Tweening_DOTweenPath_Event target = new System_Action_DG_Tweening_DOTweenPath_Event(func, self);
			Action<DOTweenPath> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_System_Action_DG_Tweening_DOTweenPath(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<DOTweenPath>), L, pos);
	}

	void Push_System_Action_DG_Tweening_DOTweenPath(IntPtr L, Action<DOTweenPath> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// TweenCallback&lt;int&gt; takes one int, so the fallback lambda declares a single int
	/// parameter; a lambda converts to a delegate type only when its parameter list matches.
	/// </summary>
	public TweenCallback<int> DG_Tweening_TweenCallback_int(LuaFunction func, LuaTable self, bool flag)
	{
		if ((LuaBaseRef)func == (LuaBaseRef)null)
		{
			return (int param0) => { return; };
		}
		if (!flag)
		{
			DG_Tweening_TweenCallback_int_Event target = new DG_Tweening_TweenCallback_int_Event(func);
			TweenCallback<int> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DG_Tweening_TweenCallback_int_Event target = new DG_Tweening_TweenCallback_int_Event(func, self);
			TweenCallback<int> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_DG_Tweening_TweenCallback_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(TweenCallback<int>), L, pos);
	}

	void Push_DG_Tweening_TweenCallback_int(IntPtr L, TweenCallback<int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// RectTransform.ReapplyDrivenProperties receives a RectTransform, and the fallback names that
	/// parameter type explicitly to fit the nested delegate's signature.
	/// </summary>
	public RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag)
	{
		if ((LuaBaseRef)func == (LuaBaseRef)null)
		{
			return (RectTransform param0) => { return; };
		}
		if (!flag)
		{
			UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
			RectTransform.ReapplyDrivenProperties result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
			RectTransform.ReapplyDrivenProperties result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(RectTransform.ReapplyDrivenProperties), L, pos);
	}

	void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, RectTransform.ReapplyDrivenProperties o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Camera.CameraCallback takes a single Camera; without a Lua function the returned callback
	/// returns at once for every camera it is given.
	/// </summary>
	public Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if ((LuaBaseRef)func == (LuaBaseRef)null)
		{
			return (Camera param0) => { return; };
		}
		if (!flag)
		{
			UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func);
			Camera.CameraCallback result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self);
			Camera.CameraCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Camera.CameraCallback), L, pos);
	}

	void Push_UnityEngine_Camera_CameraCallback(IntPtr L, Camera.CameraCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// This delegate takes a ScriptableRenderContext and a List&lt;Camera&gt;, so the fallback
	/// declares both parameters in that order even though it uses neither.
	/// </summary>
	public Action<ScriptableRenderContext, List<Camera>> System_Action_UnityEngine_Rendering_ScriptableRenderContext_System_Collections_Generic_List_UnityEngine_Camera(LuaFunction func, LuaTable self, bool flag)
	{
		if ((LuaBaseRef)func == (LuaBaseRef)null)
		{
			return (ScriptableRenderContext param0, List<Camera> param1) => { return; };
		}
		if (!flag)
		{
			System_Action_UnityEngine_Rendering_ScriptableRenderContext_System_Collections_Generic_List_UnityEngine_Camera_Event target = new System_Action_UnityEngine_Rendering_ScriptableRenderContext_System_Collections_Generic_List_UnityEngine_Camera_Event(func);
			Action<ScriptableRenderContext, List<Camera>> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_UnityEngine_Rendering_ScriptableRenderContext_System_Collections_Generic_List_UnityEngine_Camera_Event target = new System_Action_UnityEngine_Rendering_ScriptableRenderContext_System_Collections_Generic_List_UnityEngine_Camera_Event(func, self);
			Action<ScriptableRenderContext, List<Camera>> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_System_Action_UnityEngine_Rendering_ScriptableRenderContext_System_Collections_Generic_List_UnityEngine_Camera(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<ScriptableRenderContext, List<Camera>>), L, pos);
	}

	void Push_System_Action_UnityEngine_Rendering_ScriptableRenderContext_System_Collections_Generic_List_UnityEngine_Camera(IntPtr L, Action<ScriptableRenderContext, List<Camera>> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// AdvertisingIdentifierCallback takes (string, bool, string); the fallback lists the three
	/// types in exactly that order, since conversion matches parameters position by position.
	/// </summary>
	public Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if ((LuaBaseRef)func == (LuaBaseRef)null)
		{
			return (string param0, bool param1, string param2) => { return; };
		}
		if (!flag)
		{
			UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
			Application.AdvertisingIdentifierCallback result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
			Application.AdvertisingIdentifierCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Application.AdvertisingIdentifierCallback), L, pos);
	}

	void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, Application.AdvertisingIdentifierCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// LowMemoryCallback has no parameters, so its fallback is a parameterless lambda like the Rect
	/// getter's, except that it returns nothing.
	/// </summary>
	public Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if ((LuaBaseRef)func == (LuaBaseRef)null)
		{
			return () => { return; };
		}
		if (!flag)
		{
			UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func);
			Application.LowMemoryCallback result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func, self);
			Application.LowMemoryCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Application.LowMemoryCallback), L, pos);
	}

	void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, Application.LowMemoryCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Application.LogCallback takes two strings and a LogType; with no Lua function the returned
	/// delegate silently discards every entry passed to it.
	/// </summary>
	public Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if ((LuaBaseRef)func == (LuaBaseRef)null)
		{
			return (string param0, string param1, LogType param2) => { return; };
		}
		if (!flag)
		{
			UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func);
			Application.LogCallback result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func, self);
			Application.LogCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Application.LogCallback), L, pos);
	}

	void Push_UnityEngine_Application_LogCallback(IntPtr L, Application.LogCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// The PhysicsScene and NativeArray&lt;ModifiableContactPair&gt; pair is handled like every
	/// other two-argument action here.
	/// </summary>
	public Action<PhysicsScene, NativeArray<ModifiableContactPair>> System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair(LuaFunction func, LuaTable self, bool flag)
	{
		if ((LuaBaseRef)func == (LuaBaseRef)null)
		{
			// The fallback leaves the contact array untouched, so with no Lua function no contact
			// pair is modified.
			return (PhysicsScene param0, NativeArray<ModifiableContactPair> param1) => { return; };
		}
		if (!flag)
		{
			System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair_Event target = new System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair_Event(func);
			Action<PhysicsScene, NativeArray<ModifiableContactPair>> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair_Event target = new System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair_Event(func, self);
			Action<PhysicsScene, NativeArray<ModifiableContactPair>> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<PhysicsScene, NativeArray<ModifiableContactPair>>), L, pos);
	}

	void Push_System_Action_UnityEngine_PhysicsScene_Unity_Collections_NativeArray_UnityEngine_ModifiableContactPair(IntPtr L, Action<PhysicsScene, NativeArray<ModifiableContactPair>> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// PCMReaderCallback hands over a float array to fill; the wrapper built below receives that
	/// same array.
	/// </summary>
	public AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if ((LuaBaseRef)func == (LuaBaseRef)null)
		{
			// The fallback writes nothing into the array, so the buffer keeps whatever values it
			// held when passed in.
			return (float[] param0) => { return; };
		}
		if (!flag)
		{
			UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
			AudioClip.PCMReaderCallback result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
			AudioClip.PCMReaderCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(AudioClip.PCMReaderCallback), L, pos);
	}

	void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, AudioClip.PCMReaderCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// PCMSetPositionCallback takes one int, shaped like the TweenCallback&lt;int&gt; factory; the
	/// fallback ignores the position it receives.
	/// </summary>
	public AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if ((LuaBaseRef)func == (LuaBaseRef)null)
		{
			return (int param0) => { return; };
		}
		if (!flag)
		{
			UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
			AudioClip.PCMSetPositionCallback result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
			AudioClip.PCMSetPositionCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(AudioClip.PCMSetPositionCallback), L, pos);
	}

	void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, AudioClip.PCMSetPositionCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Action&lt;AsyncOperation&gt; is built the same way; with a null func the returned action
	/// ignores the AsyncOperation it is given.
	/// </summary>
	public Action<AsyncOperation> System_Action_UnityEngine_AsyncOperation(LuaFunction func, LuaTable self, bool flag)
	{
		if ((LuaBaseRef)func == (LuaBaseRef)null)
		{
			return (AsyncOperation param0) => { return; };
		}
		if (!flag)
		{
			System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func);
			Action<AsyncOperation> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func, self);
			Action<AsyncOperation> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// As with every Check method here, the typeof argument is the same delegate type its factory
	/// returns, so the check and the factory agree on one type.
	/// </summary>
	bool Check_System_Action_UnityEngine_AsyncOperation(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<AsyncOperation>), L, pos);
	}

	/// <summary>
	/// Hands o to ToLua.Push as is; this method adds no null test of its own, so a null delegate
	/// reaches ToLua.Push unchanged.
	/// </summary>
	void Push_System_Action_UnityEngine_AsyncOperation(IntPtr L, Action<AsyncOperation> o)
	{
		ToLua.Push(L, o);
	}
}
