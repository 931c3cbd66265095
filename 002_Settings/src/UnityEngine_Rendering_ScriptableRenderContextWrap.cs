/*
 * Exposes Unity's ScriptableRenderContext to Lua through ToLua. Register builds a Lua class table
 * whose entries point at the static callbacks below. Each callback reads its arguments from the
 * Lua stack, calls the matching Unity member and pushes the results back. Overloads are chosen at
 * run time by the argument count from lua_gettop and, where two overloads share a count, by
 * TypeChecker tests on slot 3. Because the context is a value type, instance callbacks work on a
 * copy taken from slot 1 and call ToLua.SetBack afterwards so the Lua-side value reflects any
 * change.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state: every member is static and the Lua state pointer arrives with each call, so the
/// class only groups the registration and the callbacks.
/// </summary>
public class UnityEngine_Rendering_ScriptableRenderContextWrap
{
	/// <summary>
	/// Must run while the Lua state is being set up. Until it has run, Lua scripts cannot reach
	/// ScriptableRenderContext or any of the functions below.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table with no base type, under the Lua name ScriptableRenderContext.
		// Every RegFunction call up to EndClass adds an entry to this table, so the calls must
		// stay between BeginClass and EndClass.
		L.BeginClass(typeof(UnityEngine.Rendering.ScriptableRenderContext), null, "ScriptableRenderContext");
		// Each entry maps a Lua-visible name to a callback. Scripts call the string name, so
		// renaming a string here breaks existing scripts even when the C# method keeps its name.
		L.RegFunction("EmitGeometryForCamera", EmitGeometryForCamera);
		L.RegFunction("BeginRenderPass", BeginRenderPass);
		L.RegFunction("BeginScopedRenderPass", BeginScopedRenderPass);
		L.RegFunction("BeginSubPass", BeginSubPass);
		L.RegFunction("BeginScopedSubPass", BeginScopedSubPass);
		L.RegFunction("EndSubPass", EndSubPass);
		L.RegFunction("EndRenderPass", EndRenderPass);
		L.RegFunction("Submit", Submit);
		L.RegFunction("SubmitForRenderPassValidation", SubmitForRenderPassValidation);
		L.RegFunction("DrawRenderers", DrawRenderers);
		L.RegFunction("DrawShadows", DrawShadows);
		L.RegFunction("ExecuteCommandBuffer", ExecuteCommandBuffer);
		L.RegFunction("ExecuteCommandBufferAsync", ExecuteCommandBufferAsync);
		L.RegFunction("SetupCameraProperties", SetupCameraProperties);
		L.RegFunction("StereoEndRender", StereoEndRender);
		L.RegFunction("StartMultiEye", StartMultiEye);
		L.RegFunction("StopMultiEye", StopMultiEye);
		L.RegFunction("DrawSkybox", DrawSkybox);
		L.RegFunction("InvokeOnRenderObjectCallback", InvokeOnRenderObjectCallback);
		L.RegFunction("DrawGizmos", DrawGizmos);
		L.RegFunction("DrawWireOverlay", DrawWireOverlay);
		L.RegFunction("DrawUIOverlay", DrawUIOverlay);
		L.RegFunction("Cull", Cull);
		L.RegFunction("Equals", Equals);
		L.RegFunction("GetHashCode", GetHashCode);
		L.RegFunction("CreateRendererList", CreateRendererList);
		L.RegFunction("PrepareRendererListsAsync", PrepareRendererListsAsync);
		L.RegFunction("QueryRendererListStatus", QueryRendererListStatus);
		// Scripts obtain a value through New, for example ScriptableRenderContext.New(), since Lua
		// has no direct way to invoke the C# constructor.
		L.RegFunction("New", _CreateUnityEngine_Rendering_ScriptableRenderContext);
		// __eq and __tostring are Lua metamethods: == between two wrapped contexts goes to
		// op_Equality, and tostring() goes to ToLua's shared string conversion.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a LuaCSFunction that native Lua code can call. The int
	/// returned is the number of values left on the stack as results, here one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Rendering_ScriptableRenderContext(IntPtr L)
	{
		// new on a struct yields its default value with every field zeroed, and PushValue places
		// that value on the Lua stack.
		ToLua.PushValue(L, new UnityEngine.Rendering.ScriptableRenderContext());
		return 1;
	}

	/// <summary>
	/// Wraps a static Unity method, so the camera sits in slot 1 with no context ahead of it, and
	/// no SetBack is needed because no context value is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EmitGeometryForCamera(IntPtr L)
	{
		try
		{
			// Raises a Lua error unless exactly one argument is passed. A call written with a
			// colon would add a receiver as an extra argument and fail here.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(UnityEngine.Camera));
			UnityEngine.Rendering.ScriptableRenderContext.EmitGeometryForCamera(arg0);
			return 0;
		}
		catch(Exception e)
		{
			// Each callback ends with this catch: the C# exception goes to toluaL_exception, which
			// reports it as a Lua error instead of letting it unwind past the native caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses between the two BeginRenderPass overloads by argument count alone: five slots call
	/// the four-argument form, and six slots add the trailing integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeginRenderPass(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which for a method call is the
			// context in slot 1 plus the explicit arguments.
			int count = LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				// luaL_checknumber raises an error on a non-number and returns a double. The cast
				// to int drops any fraction toward zero, so 1920.7 becomes 1920 and -2.5 becomes
				// -2.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				// StackTraits<T>.Check converts the Lua value in slot 5 to the native array and
				// raises a Lua error if it cannot.
				Unity.Collections.NativeArray<UnityEngine.Rendering.AttachmentDescriptor> arg3 = StackTraits<Unity.Collections.NativeArray<UnityEngine.Rendering.AttachmentDescriptor>>.Check(L, 5);
				obj.BeginRenderPass(arg0, arg1, arg2, arg3);
				// obj is a copy of the Lua-held struct, so state changed by the call would be lost
				// unless written back into slot 1 here. Each instance callback below repeats this
				// step.
				ToLua.SetBack(L, 1, obj);
				return 0;
			}
			else if (count == 6)
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				Unity.Collections.NativeArray<UnityEngine.Rendering.AttachmentDescriptor> arg3 = StackTraits<Unity.Collections.NativeArray<UnityEngine.Rendering.AttachmentDescriptor>>.Check(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				obj.BeginRenderPass(arg0, arg1, arg2, arg3, arg4);
				ToLua.SetBack(L, 1, obj);
				return 0;
			}

			// Reached only when the count is neither 5 nor 6, and raises a Lua error naming the
			// method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.ScriptableRenderContext.BeginRenderPass");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same argument layout as BeginRenderPass, but the call returns a ScopedRenderPass,
	/// which is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeginScopedRenderPass(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				Unity.Collections.NativeArray<UnityEngine.Rendering.AttachmentDescriptor> arg3 = StackTraits<Unity.Collections.NativeArray<UnityEngine.Rendering.AttachmentDescriptor>>.Check(L, 5);
				UnityEngine.Rendering.ScopedRenderPass __cret = obj.BeginScopedRenderPass(arg0, arg1, arg2, arg3);
				// The result is pushed before SetBack, which only rewrites slot 1, so the result
				// stays the top value that Lua receives.
				ToLua.PushValue(L, __cret);
				ToLua.SetBack(L, 1, obj);
				return 1;
			}
			else if (count == 6)
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				Unity.Collections.NativeArray<UnityEngine.Rendering.AttachmentDescriptor> arg3 = StackTraits<Unity.Collections.NativeArray<UnityEngine.Rendering.AttachmentDescriptor>>.Check(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.Rendering.ScopedRenderPass __cret = obj.BeginScopedRenderPass(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushValue(L, __cret);
				ToLua.SetBack(L, 1, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.ScriptableRenderContext.BeginScopedRenderPass");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// BeginSubPass has six overloads. Counts of 2 and 5 map to one overload each, while counts of
	/// 3 and 4 are split by the Lua type found in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeginSubPass(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				Unity.Collections.NativeArray<int> arg0 = StackTraits<Unity.Collections.NativeArray<int>>.Check(L, 2);
				obj.BeginSubPass(arg0);
				ToLua.SetBack(L, 1, obj);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<bool>(L, 3))
			{
				// Slot 3 holds a boolean here, so the array-plus-flag overload runs. This test
				// comes before the array test, so a boolean never reaches
				// StackTraits<NativeArray<int>>.To.
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				Unity.Collections.NativeArray<int> arg0 = StackTraits<Unity.Collections.NativeArray<int>>.Check(L, 2);
				// lua_toboolean is enough because CheckTypes already confirmed that slot 3 holds a
				// boolean.
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.BeginSubPass(arg0, arg1);
				ToLua.SetBack(L, 1, obj);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<Unity.Collections.NativeArray<int>>(L, 3))
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				Unity.Collections.NativeArray<int> arg0 = StackTraits<Unity.Collections.NativeArray<int>>.Check(L, 2);
				// To is used rather than Check because CheckTypes has already confirmed the type
				// in slot 3.
				Unity.Collections.NativeArray<int> arg1 = StackTraits<Unity.Collections.NativeArray<int>>.To(L, 3);
				obj.BeginSubPass(arg0, arg1);
				ToLua.SetBack(L, 1, obj);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<bool, bool>(L, 3))
			{
				// Slots 3 and 4 are both booleans, so the overload with one array and two flags is
				// chosen. CheckTypes<bool, bool> tests consecutive slots starting at 3.
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				Unity.Collections.NativeArray<int> arg0 = StackTraits<Unity.Collections.NativeArray<int>>.Check(L, 2);
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				bool arg2 = LuaDLL.lua_toboolean(L, 4);
				obj.BeginSubPass(arg0, arg1, arg2);
				ToLua.SetBack(L, 1, obj);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<Unity.Collections.NativeArray<int>, bool>(L, 3))
			{
				// A second array in slot 3 followed by a boolean in slot 4 selects the two-array,
				// one-flag overload.
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				Unity.Collections.NativeArray<int> arg0 = StackTraits<Unity.Collections.NativeArray<int>>.Check(L, 2);
				Unity.Collections.NativeArray<int> arg1 = StackTraits<Unity.Collections.NativeArray<int>>.To(L, 3);
				bool arg2 = LuaDLL.lua_toboolean(L, 4);
				obj.BeginSubPass(arg0, arg1, arg2);
				ToLua.SetBack(L, 1, obj);
				return 0;
			}
			else if (count == 5)
			{
				// With five slots there is one candidate, so no type test precedes it. Each
				// argument is instead validated by Check or luaL_checkboolean, which raise Lua
				// errors on a wrong type.
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				Unity.Collections.NativeArray<int> arg0 = StackTraits<Unity.Collections.NativeArray<int>>.Check(L, 2);
				Unity.Collections.NativeArray<int> arg1 = StackTraits<Unity.Collections.NativeArray<int>>.Check(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.BeginSubPass(arg0, arg1, arg2, arg3);
				ToLua.SetBack(L, 1, obj);
				return 0;
			}

			// Ends here with a Lua error when the count is outside 2 to 5, or when the count is 3
			// or 4 and the slot 3 type matches neither test.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.ScriptableRenderContext.BeginSubPass");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors BeginSubPass branch for branch, with the same slot 3 type tests in the same order,
	/// but pushes the returned ScopedSubPass as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeginScopedSubPass(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				Unity.Collections.NativeArray<int> arg0 = StackTraits<Unity.Collections.NativeArray<int>>.Check(L, 2);
				UnityEngine.Rendering.ScopedSubPass __cret = obj.BeginScopedSubPass(arg0);
				ToLua.PushValue(L, __cret);
				ToLua.SetBack(L, 1, obj);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<bool>(L, 3))
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				Unity.Collections.NativeArray<int> arg0 = StackTraits<Unity.Collections.NativeArray<int>>.Check(L, 2);
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				UnityEngine.Rendering.ScopedSubPass __cret = obj.BeginScopedSubPass(arg0, arg1);
				ToLua.PushValue(L, __cret);
				ToLua.SetBack(L, 1, obj);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<Unity.Collections.NativeArray<int>>(L, 3))
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				Unity.Collections.NativeArray<int> arg0 = StackTraits<Unity.Collections.NativeArray<int>>.Check(L, 2);
				Unity.Collections.NativeArray<int> arg1 = StackTraits<Unity.Collections.NativeArray<int>>.To(L, 3);
				UnityEngine.Rendering.ScopedSubPass __cret = obj.BeginScopedSubPass(arg0, arg1);
				ToLua.PushValue(L, __cret);
				ToLua.SetBack(L, 1, obj);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<bool, bool>(L, 3))
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				Unity.Collections.NativeArray<int> arg0 = StackTraits<Unity.Collections.NativeArray<int>>.Check(L, 2);
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				bool arg2 = LuaDLL.lua_toboolean(L, 4);
				UnityEngine.Rendering.ScopedSubPass __cret = obj.BeginScopedSubPass(arg0, arg1, arg2);
				ToLua.PushValue(L, __cret);
				ToLua.SetBack(L, 1, obj);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<Unity.Collections.NativeArray<int>, bool>(L, 3))
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				Unity.Collections.NativeArray<int> arg0 = StackTraits<Unity.Collections.NativeArray<int>>.Check(L, 2);
				Unity.Collections.NativeArray<int> arg1 = StackTraits<Unity.Collections.NativeArray<int>>.To(L, 3);
				bool arg2 = LuaDLL.lua_toboolean(L, 4);
				UnityEngine.Rendering.ScopedSubPass __cret = obj.BeginScopedSubPass(arg0, arg1, arg2);
				ToLua.PushValue(L, __cret);
				ToLua.SetBack(L, 1, obj);
				return 1;
			}
			else if (count == 5)
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				Unity.Collections.NativeArray<int> arg0 = StackTraits<Unity.Collections.NativeArray<int>>.Check(L, 2);
				Unity.Collections.NativeArray<int> arg1 = StackTraits<Unity.Collections.NativeArray<int>>.Check(L, 3);
				// luaL_checkboolean errors on non-boolean input, unlike lua_toboolean in the
				// earlier branches, because no prior type test covers slots 4 and 5.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				UnityEngine.Rendering.ScopedSubPass __cret = obj.BeginScopedSubPass(arg0, arg1, arg2, arg3);
				ToLua.PushValue(L, __cret);
				ToLua.SetBack(L, 1, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.ScriptableRenderContext.BeginScopedSubPass");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly one slot, the context, is required because the wrapped call takes no further
	/// arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndSubPass(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when slot 1 holds something other than a
			// ScriptableRenderContext.
			UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
			obj.EndSubPass();
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndRenderPass(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
			obj.EndRenderPass();
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Submit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
			obj.Submit();
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the boolean result before writing the copy back, giving Lua one return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SubmitForRenderPassValidation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
			bool o = obj.SubmitForRenderPassValidation();
			LuaDLL.lua_pushboolean(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// These DrawRenderers overloads take their settings by ref, so after the call the possibly
	/// updated settings are pushed back as extra results. A script sees the changes only by
	/// capturing them, e.g. local ds, fs = ctx:DrawRenderers(cull, ds, fs).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawRenderers(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Four slots hold the context, culling results, drawing settings and filtering
			// settings, and the two ref settings come back as two results.
			if (count == 4)
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				UnityEngine.Rendering.CullingResults arg0 = StackTraits<UnityEngine.Rendering.CullingResults>.Check(L, 2);
				UnityEngine.Rendering.DrawingSettings arg1 = StackTraits<UnityEngine.Rendering.DrawingSettings>.Check(L, 3);
				UnityEngine.Rendering.FilteringSettings arg2 = StackTraits<UnityEngine.Rendering.FilteringSettings>.Check(L, 4);
				// arg1 and arg2 are local copies passed by ref, so any change the call makes lands
				// in these copies, not in the Lua values in slots 3 and 4.
				obj.DrawRenderers(arg0, ref arg1, ref arg2);
				ToLua.PushValue(L, arg1);
				ToLua.PushValue(L, arg2);
				ToLua.SetBack(L, 1, obj);
				// The return count must match the values pushed: two settings here, three in the
				// RenderStateBlock overload below.
				return 2;
			}
			else if (count == 5)
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				UnityEngine.Rendering.CullingResults arg0 = StackTraits<UnityEngine.Rendering.CullingResults>.Check(L, 2);
				UnityEngine.Rendering.DrawingSettings arg1 = StackTraits<UnityEngine.Rendering.DrawingSettings>.Check(L, 3);
				UnityEngine.Rendering.FilteringSettings arg2 = StackTraits<UnityEngine.Rendering.FilteringSettings>.Check(L, 4);
				// The fifth slot adds a RenderStateBlock, also passed by ref, which is why this
				// branch pushes three values and returns 3.
				UnityEngine.Rendering.RenderStateBlock arg3 = StackTraits<UnityEngine.Rendering.RenderStateBlock>.Check(L, 5);
				obj.DrawRenderers(arg0, ref arg1, ref arg2, ref arg3);
				ToLua.PushValue(L, arg1);
				ToLua.PushValue(L, arg2);
				ToLua.PushValue(L, arg3);
				ToLua.SetBack(L, 1, obj);
				return 3;
			}
			else if (count == 6)
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				UnityEngine.Rendering.CullingResults arg0 = StackTraits<UnityEngine.Rendering.CullingResults>.Check(L, 2);
				UnityEngine.Rendering.DrawingSettings arg1 = StackTraits<UnityEngine.Rendering.DrawingSettings>.Check(L, 3);
				UnityEngine.Rendering.FilteringSettings arg2 = StackTraits<UnityEngine.Rendering.FilteringSettings>.Check(L, 4);
				Unity.Collections.NativeArray<UnityEngine.Rendering.ShaderTagId> arg3 = StackTraits<Unity.Collections.NativeArray<UnityEngine.Rendering.ShaderTagId>>.Check(L, 5);
				Unity.Collections.NativeArray<UnityEngine.Rendering.RenderStateBlock> arg4 = StackTraits<Unity.Collections.NativeArray<UnityEngine.Rendering.RenderStateBlock>>.Check(L, 6);
				// The native arrays are passed by value, so only the drawing and filtering
				// settings are pushed back, giving two results.
				obj.DrawRenderers(arg0, ref arg1, ref arg2, arg3, arg4);
				ToLua.PushValue(L, arg1);
				ToLua.PushValue(L, arg2);
				ToLua.SetBack(L, 1, obj);
				return 2;
			}
			else if (count == 8)
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				UnityEngine.Rendering.CullingResults arg0 = StackTraits<UnityEngine.Rendering.CullingResults>.Check(L, 2);
				UnityEngine.Rendering.DrawingSettings arg1 = StackTraits<UnityEngine.Rendering.DrawingSettings>.Check(L, 3);
				UnityEngine.Rendering.FilteringSettings arg2 = StackTraits<UnityEngine.Rendering.FilteringSettings>.Check(L, 4);
				// Eight slots select the overload that takes a single ShaderTagId and a boolean
				// ahead of the two arrays. A call with seven slots matches no branch.
				UnityEngine.Rendering.ShaderTagId arg3 = StackTraits<UnityEngine.Rendering.ShaderTagId>.Check(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				Unity.Collections.NativeArray<UnityEngine.Rendering.ShaderTagId> arg5 = StackTraits<Unity.Collections.NativeArray<UnityEngine.Rendering.ShaderTagId>>.Check(L, 7);
				Unity.Collections.NativeArray<UnityEngine.Rendering.RenderStateBlock> arg6 = StackTraits<Unity.Collections.NativeArray<UnityEngine.Rendering.RenderStateBlock>>.Check(L, 8);
				obj.DrawRenderers(arg0, ref arg1, ref arg2, arg3, arg4, arg5, arg6);
				ToLua.PushValue(L, arg1);
				ToLua.PushValue(L, arg2);
				ToLua.SetBack(L, 1, obj);
				return 2;
			}

			// Any other count, including 7, raises a Lua error naming DrawRenderers.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.ScriptableRenderContext.DrawRenderers");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The shadow settings are passed by ref and pushed back as the one result, so a script keeps
	/// the updated copy only by assigning the return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawShadows(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
			UnityEngine.Rendering.ShadowDrawingSettings arg0 = StackTraits<UnityEngine.Rendering.ShadowDrawingSettings>.Check(L, 2);
			obj.DrawShadows(ref arg0);
			ToLua.PushValue(L, arg0);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExecuteCommandBuffer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
			// CommandBuffer is a reference type, read with the generic CheckObject. The callee
			// therefore sees the same object the script holds, and no write-back is needed for it.
			UnityEngine.Rendering.CommandBuffer arg0 = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject<UnityEngine.Rendering.CommandBuffer>(L, 2);
			obj.ExecuteCommandBuffer(arg0);
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExecuteCommandBufferAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
			UnityEngine.Rendering.CommandBuffer arg0 = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject<UnityEngine.Rendering.CommandBuffer>(L, 2);
			// The queue type is an enum read through CheckObject and unboxed by the cast.
			UnityEngine.Rendering.ComputeQueueType arg1 = (UnityEngine.Rendering.ComputeQueueType)ToLua.CheckObject(L, 3, typeof(UnityEngine.Rendering.ComputeQueueType));
			obj.ExecuteCommandBufferAsync(arg0, arg1);
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three SetupCameraProperties forms are chosen by count alone: camera only, camera and flag,
	/// or camera, flag and an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetupCameraProperties(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
				obj.SetupCameraProperties(arg0);
				ToLua.SetBack(L, 1, obj);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetupCameraProperties(arg0, arg1);
				ToLua.SetBack(L, 1, obj);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				// The integer is truncated from the Lua number, so 1.9 is passed as 1.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.SetupCameraProperties(arg0, arg1, arg2);
				ToLua.SetBack(L, 1, obj);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.ScriptableRenderContext.SetupCameraProperties");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses by count in the same way: camera, then an integer, then a flag, with each form
	/// adding one slot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StereoEndRender(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
				obj.StereoEndRender(arg0);
				ToLua.SetBack(L, 1, obj);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.StereoEndRender(arg0, arg1);
				ToLua.SetBack(L, 1, obj);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.StereoEndRender(arg0, arg1, arg2);
				ToLua.SetBack(L, 1, obj);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.ScriptableRenderContext.StereoEndRender");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Accepts the camera alone or with an integer in slot 3; any other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartMultiEye(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
				obj.StartMultiEye(arg0);
				ToLua.SetBack(L, 1, obj);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.StartMultiEye(arg0, arg1);
				ToLua.SetBack(L, 1, obj);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.ScriptableRenderContext.StartMultiEye");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires exactly two slots, the context and the camera.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopMultiEye(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.StopMultiEye(arg0);
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawSkybox(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.DrawSkybox(arg0);
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InvokeOnRenderObjectCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
			obj.InvokeOnRenderObjectCallback();
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The gizmo subset is an enum read from slot 3, and exactly three slots are required.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawGizmos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			UnityEngine.Rendering.GizmoSubset arg1 = (UnityEngine.Rendering.GizmoSubset)ToLua.CheckObject(L, 3, typeof(UnityEngine.Rendering.GizmoSubset));
			obj.DrawGizmos(arg0, arg1);
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawWireOverlay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.DrawWireOverlay(arg0);
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawUIOverlay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.DrawUIOverlay(arg0);
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The culling parameters go in by ref. Lua receives two results, the CullingResults first and
	/// the updated parameters second, e.g. local results, params = ctx:Cull(params).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Cull(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
			UnityEngine.Rendering.ScriptableCullingParameters arg0 = StackTraits<UnityEngine.Rendering.ScriptableCullingParameters>.Check(L, 2);
			UnityEngine.Rendering.CullingResults __cret = obj.Cull(ref arg0);
			ToLua.PushValue(L, __cret);
			// The order of these pushes sets the order of Lua's return values, so swapping them
			// would swap what scripts receive.
			ToLua.PushValue(L, arg0);
			ToLua.SetBack(L, 1, obj);
			return 2;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two Equals overloads share a count of 2, so the type in slot 2 decides. A
	/// ScriptableRenderContext goes to the typed overload, and anything else that passes the object
	/// test goes to Equals(object).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Rendering.ScriptableRenderContext>(L, 2))
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				UnityEngine.Rendering.ScriptableRenderContext arg0 = StackTraits<UnityEngine.Rendering.ScriptableRenderContext>.To(L, 2);
				bool o = obj.Equals(arg0);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.SetBack(L, 1, obj);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<object>(L, 2))
			{
				UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
				// ToVarObject converts whatever Lua value sits in slot 2 into a C# object for the
				// object-typed comparison.
				object arg0 = ToLua.ToVarObject(L, 2);
				bool o = obj.Equals(arg0);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.SetBack(L, 1, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.ScriptableRenderContext.Equals");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
			int o = obj.GetHashCode();
			// The hash is pushed as a Lua integer, the single result.
			LuaDLL.lua_pushinteger(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Serves the __eq metamethod. Both operands are read with To and there is no SetBack, since
	/// neither value is the receiver of an instance call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.ScriptableRenderContext arg0 = StackTraits<UnityEngine.Rendering.ScriptableRenderContext>.To(L, 1);
			UnityEngine.Rendering.ScriptableRenderContext arg1 = StackTraits<UnityEngine.Rendering.ScriptableRenderContext>.To(L, 2);
			// Uses the struct's == operator, and the boolean is the only result.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds a renderer list from the description in slot 2 and returns it to Lua as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateRendererList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
			UnityEngine.Rendering.RendererUtils.RendererListDesc arg0 = StackTraits<UnityEngine.Rendering.RendererUtils.RendererListDesc>.Check(L, 2);
			UnityEngine.Rendering.RendererUtils.RendererList o = obj.CreateRendererList(arg0);
			ToLua.PushValue(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PrepareRendererListsAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
			// The list is a reference type, so the callee works on the same List object the script
			// passed in.
			System.Collections.Generic.List<UnityEngine.Rendering.RendererUtils.RendererList> arg0 = (System.Collections.Generic.List<UnityEngine.Rendering.RendererUtils.RendererList>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Rendering.RendererUtils.RendererList>));
			obj.PrepareRendererListsAsync(arg0);
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The returned status is an enum and is pushed with ToLua.Push rather than PushValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QueryRendererListStatus(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.ScriptableRenderContext obj = (UnityEngine.Rendering.ScriptableRenderContext)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.ScriptableRenderContext));
			UnityEngine.Rendering.RendererUtils.RendererList arg0 = StackTraits<UnityEngine.Rendering.RendererUtils.RendererList>.Check(L, 2);
			UnityEngine.Rendering.RendererUtils.RendererListStatus o = obj.QueryRendererListStatus(arg0);
			ToLua.Push(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
