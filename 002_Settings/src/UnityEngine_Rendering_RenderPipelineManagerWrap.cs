/*
 * Exposes the static RenderPipelineManager to Lua as a static library holding two read-only values
 * and nine events. Each event has a getter and a setter that work as a pair. The getter pushes a
 * fresh EventObject tagged with the event's delegate type. Lua code applies + or - to it with a
 * function and assigns the result back, which calls the setter. The setter then adds or removes
 * the carried delegate on the Unity event. Every callback returns the number of values it leaves
 * on the Lua stack, and exceptions become Lua errors through toluaL_exception.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.Rendering;

public class UnityEngine_Rendering_RenderPipelineManagerWrap
{
	/// <summary>
	/// Builds one static Lua table, so every entry must sit between BeginStaticLibs and
	/// EndStaticLibs. A null setter makes currentPipeline and pipelineSwitchCompleted read-only
	/// from Lua. The nine events need a setter because += and -= in Lua end in an assignment to the
	/// entry.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("RenderPipelineManager");
		L.RegVar("currentPipeline", new LuaCSFunction(get_currentPipeline), null);
		L.RegVar("pipelineSwitchCompleted", new LuaCSFunction(get_pipelineSwitchCompleted), null);
		L.RegVar("beginContextRendering", new LuaCSFunction(get_beginContextRendering), new LuaCSFunction(set_beginContextRendering));
		L.RegVar("endContextRendering", new LuaCSFunction(get_endContextRendering), new LuaCSFunction(set_endContextRendering));
		L.RegVar("beginFrameRendering", new LuaCSFunction(get_beginFrameRendering), new LuaCSFunction(set_beginFrameRendering));
		L.RegVar("beginCameraRendering", new LuaCSFunction(get_beginCameraRendering), new LuaCSFunction(set_beginCameraRendering));
		L.RegVar("endFrameRendering", new LuaCSFunction(get_endFrameRendering), new LuaCSFunction(set_endFrameRendering));
		L.RegVar("endCameraRendering", new LuaCSFunction(get_endCameraRendering), new LuaCSFunction(set_endCameraRendering));
		L.RegVar("activeRenderPipelineTypeChanged", new LuaCSFunction(get_activeRenderPipelineTypeChanged), new LuaCSFunction(set_activeRenderPipelineTypeChanged));
		L.RegVar("activeRenderPipelineCreated", new LuaCSFunction(get_activeRenderPipelineCreated), new LuaCSFunction(set_activeRenderPipelineCreated));
		L.RegVar("activeRenderPipelineDisposed", new LuaCSFunction(get_activeRenderPipelineDisposed), new LuaCSFunction(set_activeRenderPipelineDisposed));
		L.EndStaticLibs();
	}

	/// <summary>
	/// Pushes the active pipeline as a wrapped object and reports one result. On an exception it
	/// returns the value of toluaL_exception, which turns the exception into a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_currentPipeline(IntPtr L)
	{
		int result;
		try
		{
			ToLua.PushObject(L, RenderPipelineManager.currentPipeline);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the flag as a Lua boolean, one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pipelineSwitchCompleted(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, RenderPipelineManager.pipelineSwitchCompleted);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reading an event does not return its subscribers. It only pushes a new EventObject recording
	/// Action&lt;ScriptableRenderContext, List&lt;Camera&gt;&gt;, which Lua needs as the left
	/// operand of + or - before assigning back. That type must match the cast in
	/// set_beginContextRendering, or the delegate built for the Lua function will fail the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_beginContextRendering(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Action<ScriptableRenderContext, List<Camera>>)));
		return 1;
	}

	/// <summary>
	/// Uses the same delegate type as beginContextRendering, and it must stay in step with the cast
	/// in set_endContextRendering.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_endContextRendering(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Action<ScriptableRenderContext, List<Camera>>)));
		return 1;
	}

	/// <summary>
	/// The frame events carry Camera[] rather than the List&lt;Camera&gt; of the context events.
	/// This type has to agree with the casts in set_beginFrameRendering and set_endFrameRendering.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_beginFrameRendering(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Action<ScriptableRenderContext, Camera[]>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_beginCameraRendering(IntPtr L)
	{
		// The camera events take a single Camera per call, matching set_beginCameraRendering and
		// set_endCameraRendering.
		ToLua.Push(L, new EventObject(typeof(Action<ScriptableRenderContext, Camera>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_endFrameRendering(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Action<ScriptableRenderContext, Camera[]>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_endCameraRendering(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Action<ScriptableRenderContext, Camera>)));
		return 1;
	}

	/// <summary>
	/// The three pipeline lifecycle events use a parameterless Action, matching the (Action) casts
	/// in their setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeRenderPipelineTypeChanged(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Action)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeRenderPipelineCreated(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Action)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeRenderPipelineDisposed(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(Action)));
		return 1;
	}

	/// <summary>
	/// Slot 1 is the static table and slot 2 the assigned value. Only an EventObject, as produced
	/// by the getter followed by + or -, is accepted, and a successful call returns zero results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_beginContextRendering(IntPtr L)
	{
		int result;
		try
		{
			EventObject eventObject = null;
			// A Lua function or nil assigned directly is not userdata, so it takes the throw
			// branch with the += / -= message.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// A userdata that is not an EventObject makes this cast throw, and the catch turns
				// that into a Lua error.
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'UnityEngine.Rendering.RenderPipelineManager.beginContextRendering' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.Rendering.RenderPipelineManager'");
				return result;
			}
			// An op other than Add or Sub falls through both branches, leaves the event unchanged
			// and still returns 0.
			if (eventObject.op == EventOp.Add)
			{
				// If func's delegate type differs from the event's, this cast throws
				// InvalidCastException, which is reported to Lua.
				RenderPipelineManager.beginContextRendering += (Action<ScriptableRenderContext, List<Camera>>)eventObject.func;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				// Under C# delegate removal, removing a delegate that is not subscribed leaves the
				// event as it was.
				RenderPipelineManager.beginContextRendering -= (Action<ScriptableRenderContext, List<Camera>>)eventObject.func;
			}
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same slot-2 check and Add/Sub dispatch as set_beginContextRendering, for the end-of-context
	/// event.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_endContextRendering(IntPtr L)
	{
		int result;
		try
		{
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'UnityEngine.Rendering.RenderPipelineManager.endContextRendering' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.Rendering.RenderPipelineManager'");
				return result;
			}
			if (eventObject.op == EventOp.Add)
			{
				RenderPipelineManager.endContextRendering += (Action<ScriptableRenderContext, List<Camera>>)eventObject.func;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				RenderPipelineManager.endContextRendering -= (Action<ScriptableRenderContext, List<Camera>>)eventObject.func;
			}
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Casts func to the Camera[] form of the action, so the EventObject must come from
	/// get_beginFrameRendering.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_beginFrameRendering(IntPtr L)
	{
		int result;
		try
		{
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'UnityEngine.Rendering.RenderPipelineManager.beginFrameRendering' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.Rendering.RenderPipelineManager'");
				return result;
			}
			if (eventObject.op == EventOp.Add)
			{
				RenderPipelineManager.beginFrameRendering += (Action<ScriptableRenderContext, Camera[]>)eventObject.func;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				RenderPipelineManager.beginFrameRendering -= (Action<ScriptableRenderContext, Camera[]>)eventObject.func;
			}
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Expects an Action&lt;ScriptableRenderContext, Camera&gt; inside the EventObject, as tagged
	/// by get_beginCameraRendering.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_beginCameraRendering(IntPtr L)
	{
		int result;
		try
		{
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'UnityEngine.Rendering.RenderPipelineManager.beginCameraRendering' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.Rendering.RenderPipelineManager'");
				return result;
			}
			if (eventObject.op == EventOp.Add)
			{
				RenderPipelineManager.beginCameraRendering += (Action<ScriptableRenderContext, Camera>)eventObject.func;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				RenderPipelineManager.beginCameraRendering -= (Action<ScriptableRenderContext, Camera>)eventObject.func;
			}
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same pattern as set_beginFrameRendering. A delegate built for the List&lt;Camera&gt; context
	/// events would fail this cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_endFrameRendering(IntPtr L)
	{
		int result;
		try
		{
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'UnityEngine.Rendering.RenderPipelineManager.endFrameRendering' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.Rendering.RenderPipelineManager'");
				return result;
			}
			if (eventObject.op == EventOp.Add)
			{
				RenderPipelineManager.endFrameRendering += (Action<ScriptableRenderContext, Camera[]>)eventObject.func;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				RenderPipelineManager.endFrameRendering -= (Action<ScriptableRenderContext, Camera[]>)eventObject.func;
			}
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Mirrors set_beginCameraRendering for the event that follows each camera's rendering.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_endCameraRendering(IntPtr L)
	{
		int result;
		try
		{
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'UnityEngine.Rendering.RenderPipelineManager.endCameraRendering' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.Rendering.RenderPipelineManager'");
				return result;
			}
			if (eventObject.op == EventOp.Add)
			{
				RenderPipelineManager.endCameraRendering += (Action<ScriptableRenderContext, Camera>)eventObject.func;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				RenderPipelineManager.endCameraRendering -= (Action<ScriptableRenderContext, Camera>)eventObject.func;
			}
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The parameterless Action cast requires the EventObject from
	/// get_activeRenderPipelineTypeChanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_activeRenderPipelineTypeChanged(IntPtr L)
	{
		int result;
		try
		{
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'UnityEngine.Rendering.RenderPipelineManager.activeRenderPipelineTypeChanged' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.Rendering.RenderPipelineManager'");
				return result;
			}
			if (eventObject.op == EventOp.Add)
			{
				RenderPipelineManager.activeRenderPipelineTypeChanged += (Action)eventObject.func;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				RenderPipelineManager.activeRenderPipelineTypeChanged -= (Action)eventObject.func;
			}
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same Add/Sub handling for the pipeline creation event. A non-EventObject in slot 2 is
	/// rejected before the event is touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_activeRenderPipelineCreated(IntPtr L)
	{
		int result;
		try
		{
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'UnityEngine.Rendering.RenderPipelineManager.activeRenderPipelineCreated' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.Rendering.RenderPipelineManager'");
				return result;
			}
			if (eventObject.op == EventOp.Add)
			{
				RenderPipelineManager.activeRenderPipelineCreated += (Action)eventObject.func;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				RenderPipelineManager.activeRenderPipelineCreated -= (Action)eventObject.func;
			}
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Last of the lifecycle setters, with the same pattern. An op outside Add and Sub is ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_activeRenderPipelineDisposed(IntPtr L)
	{
		int result;
		try
		{
			EventObject eventObject = null;
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "The event 'UnityEngine.Rendering.RenderPipelineManager.activeRenderPipelineDisposed' can only appear on the left hand side of += or -= when used outside of the type 'UnityEngine.Rendering.RenderPipelineManager'");
				return result;
			}
			if (eventObject.op == EventOp.Add)
			{
				RenderPipelineManager.activeRenderPipelineDisposed += (Action)eventObject.func;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				RenderPipelineManager.activeRenderPipelineDisposed -= (Action)eventObject.func;
			}
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
