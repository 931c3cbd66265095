/*
 * Exposes Unity's ScriptableRenderPass to Lua through the ToLua runtime. Register builds the Lua
 * class table, mapping each Lua name to a static callback. Every callback reads the pass from
 * stack slot 1 and its arguments from the slots after it. It then calls the matching C# member,
 * pushes any results, and returns how many values it pushed. Overloaded methods are picked by
 * argument count and by type checks tried in a fixed order. Struct arguments passed by ref are
 * handed back to Lua as extra return values, and any exception is turned into a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;

/// <summary>
/// Has no instance state: a static Register entry point plus one static callback per exposed method
/// or property, each taking the raw Lua state pointer.
/// </summary>
public class UnityEngine_Rendering_Universal_ScriptableRenderPassWrap
{
	/// <summary>
	/// Must run while the LuaState is open. Every RegFunction and RegVar call has to sit between
	/// BeginClass and EndClass, because they add entries to the class table that BeginClass opened.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The Lua-side class is named "ScriptableRenderPass" and declares System.Object as its
		// base. Lua code therefore reaches the members below by that name.
		L.BeginClass(typeof(UnityEngine.Rendering.Universal.ScriptableRenderPass), typeof(System.Object), "ScriptableRenderPass");
		L.RegFunction("FrameCleanup", FrameCleanup);
		L.RegFunction("ConfigureInput", ConfigureInput);
		L.RegFunction("ConfigureColorStoreAction", ConfigureColorStoreAction);
		L.RegFunction("ConfigureColorStoreActions", ConfigureColorStoreActions);
		L.RegFunction("ConfigureDepthStoreAction", ConfigureDepthStoreAction);
		L.RegFunction("ConfigureTarget", ConfigureTarget);
		L.RegFunction("ConfigureClear", ConfigureClear);
		L.RegFunction("OnCameraSetup", OnCameraSetup);
		L.RegFunction("Configure", Configure);
		L.RegFunction("OnCameraCleanup", OnCameraCleanup);
		L.RegFunction("OnFinishCameraStackRendering", OnFinishCameraStackRendering);
		L.RegFunction("Execute", Execute);
		L.RegFunction("Blit", Blit);
		L.RegFunction("CreateDrawingSettings", CreateDrawingSettings);
		// Binds the __tostring metamethod to ToLua's shared helper, so calling tostring on a pass
		// in Lua gives a readable string instead of a raw userdata address.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// renderPassEvent is the only property registered with a setter. The others pass null as
		// the setter, so Lua can read them but not assign them.
		L.RegVar("renderPassEvent", get_renderPassEvent, set_renderPassEvent);
		L.RegVar("colorAttachments", get_colorAttachments, null);
		L.RegVar("colorAttachment", get_colorAttachment, null);
		L.RegVar("depthAttachment", get_depthAttachment, null);
		L.RegVar("colorStoreActions", get_colorStoreActions, null);
		L.RegVar("depthStoreAction", get_depthStoreAction, null);
		L.RegVar("input", get_input, null);
		L.RegVar("clearFlag", get_clearFlag, null);
		L.RegVar("clearColor", get_clearColor, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback target of the LuaCSFunction delegate
	/// type. This lets the Lua runtime call it directly by function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FrameCleanup(IntPtr L)
	{
		try
		{
			// Slot 1 is the pass itself (colon-call syntax in Lua) and slot 2 is the command
			// buffer. Any other stack size is rejected before anything is converted.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject verifies that slot 1 holds a ScriptableRenderPass before the cast. A nil
			// or wrong-typed self fails here, before the C# method runs.
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
			UnityEngine.Rendering.CommandBuffer arg0 = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject<UnityEngine.Rendering.CommandBuffer>(L, 2);
			obj.FrameCleanup(arg0);
			// Returning 0 tells Lua this call produces no values.
			return 0;
		}
		catch (Exception e)
		{
			// Any C# exception thrown above becomes a Lua error instead of crossing into native
			// code. The callback returns whatever toluaL_exception yields for that raised error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConfigureInput(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
			// The enum is read through the Type-based CheckObject overload, which returns it
			// boxed. The cast unboxes it back to ScriptableRenderPassInput.
			UnityEngine.Rendering.Universal.ScriptableRenderPassInput arg0 = (UnityEngine.Rendering.Universal.ScriptableRenderPassInput)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.Universal.ScriptableRenderPassInput));
			obj.ConfigureInput(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConfigureColorStoreAction(IntPtr L)
	{
		try
		{
			// The stack count includes the self slot, so one C# argument gives a count of 2 and
			// two C# arguments give 3.
			int count = LuaDLL.lua_gettop(L);

			// A count of 2 picks the single-argument overload. A count of 3 also passes a numeric
			// index as the second argument.
			if (count == 2)
			{
				UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
				UnityEngine.Rendering.RenderBufferStoreAction arg0 = (UnityEngine.Rendering.RenderBufferStoreAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.RenderBufferStoreAction));
				obj.ConfigureColorStoreAction(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
				UnityEngine.Rendering.RenderBufferStoreAction arg0 = (UnityEngine.Rendering.RenderBufferStoreAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.RenderBufferStoreAction));
				// luaL_checknumber raises a Lua error if slot 3 is not a number, and returns a
				// double. The uint cast drops any fraction, so 2.7 becomes attachment index 2.
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				obj.ConfigureColorStoreAction(arg0, arg1);
				return 0;
			}
			else
			{
				// Any count other than 2 or 3 matches no overload and raises a Lua error naming
				// the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.Universal.ScriptableRenderPass.ConfigureColorStoreAction");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConfigureColorStoreActions(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
			// CheckStructArray turns the Lua value in slot 2 into a C# RenderBufferStoreAction
			// array, or raises an error if it cannot.
			UnityEngine.Rendering.RenderBufferStoreAction[] arg0 = ToLua.CheckStructArray<UnityEngine.Rendering.RenderBufferStoreAction>(L, 2);
			obj.ConfigureColorStoreActions(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConfigureDepthStoreAction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
			UnityEngine.Rendering.RenderBufferStoreAction arg0 = (UnityEngine.Rendering.RenderBufferStoreAction)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.RenderBufferStoreAction));
			obj.ConfigureDepthStoreAction(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConfigureTarget(IntPtr L)
	{
		try
		{
			// The branches below are tried top to bottom and the first match wins. Each compares
			// the stack count, then checks the argument types starting at slot 2; the self slot is
			// only checked later by CheckObject.
			int count = LuaDLL.lua_gettop(L);

			// A single RenderTargetIdentifier is tested before an array. Because CheckTypes has
			// already confirmed the type, the non-checking StackTraits.To is used to read it.
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier>(L, 2))
			{
				UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 2);
				obj.ConfigureTarget(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier[]>(L, 2))
			{
				UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
				UnityEngine.Rendering.RenderTargetIdentifier[] arg0 = ToLua.ToStructArray<UnityEngine.Rendering.RenderTargetIdentifier>(L, 2);
				obj.ConfigureTarget(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier, UnityEngine.Rendering.RenderTargetIdentifier>(L, 2))
			{
				UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
				UnityEngine.Rendering.RenderTargetIdentifier arg0 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				obj.ConfigureTarget(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier[], UnityEngine.Rendering.RenderTargetIdentifier>(L, 2))
			{
				UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
				UnityEngine.Rendering.RenderTargetIdentifier[] arg0 = ToLua.ToStructArray<UnityEngine.Rendering.RenderTargetIdentifier>(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				obj.ConfigureTarget(arg0, arg1);
				return 0;
			}
			else
			{
				// Reached when the count is neither 2 nor 3, or when the slot types match none of
				// the four shapes above.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.Universal.ScriptableRenderPass.ConfigureTarget");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConfigureClear(IntPtr L)
	{
		try
		{
			// Needs exactly three slots: the pass, the clear flag enum, and the color.
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
			UnityEngine.Rendering.ClearFlag arg0 = (UnityEngine.Rendering.ClearFlag)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.ClearFlag));
			// ToColor reads the Lua color in slot 3 without a separate type test. The count check
			// above is the only guard on this slot.
			UnityEngine.Color arg1 = ToLua.ToColor(L, 3);
			obj.ConfigureClear(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnCameraSetup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
			UnityEngine.Rendering.CommandBuffer arg0 = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject<UnityEngine.Rendering.CommandBuffer>(L, 2);
			// RenderingData is a struct, so Check produces a local C# copy of the Lua value. A
			// change the C# method makes through ref lands in this copy, not in the Lua-side
			// value.
			UnityEngine.Rendering.Universal.RenderingData arg1 = StackTraits<UnityEngine.Rendering.Universal.RenderingData>.Check(L, 3);
			obj.OnCameraSetup(arg0, ref arg1);
			// Pushing the possibly updated struct back is how the ref write-back reaches Lua. Lua
			// code should assign this return value, for example data = pass:OnCameraSetup(cmd,
			// data).
			ToLua.PushValue(L, arg1);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Configure(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
			UnityEngine.Rendering.CommandBuffer arg0 = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject<UnityEngine.Rendering.CommandBuffer>(L, 2);
			// The descriptor is also a struct but is passed by value, so nothing needs to go back
			// to Lua and the callback returns 0.
			UnityEngine.RenderTextureDescriptor arg1 = StackTraits<UnityEngine.RenderTextureDescriptor>.Check(L, 3);
			obj.Configure(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnCameraCleanup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
			UnityEngine.Rendering.CommandBuffer arg0 = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject<UnityEngine.Rendering.CommandBuffer>(L, 2);
			obj.OnCameraCleanup(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnFinishCameraStackRendering(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
			UnityEngine.Rendering.CommandBuffer arg0 = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject<UnityEngine.Rendering.CommandBuffer>(L, 2);
			obj.OnFinishCameraStackRendering(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Execute(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
			// The render context struct is read by value from slot 2. Only the RenderingData in
			// slot 3 is passed by ref and handed back.
			UnityEngine.Rendering.ScriptableRenderContext arg0 = StackTraits<UnityEngine.Rendering.ScriptableRenderContext>.Check(L, 2);
			UnityEngine.Rendering.Universal.RenderingData arg1 = StackTraits<UnityEngine.Rendering.Universal.RenderingData>.Check(L, 3);
			obj.Execute(arg0, ref arg1);
			// Just as in OnCameraSetup, the updated RenderingData copy is returned as the single
			// Lua result.
			ToLua.PushValue(L, arg1);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Blit(IntPtr L)
	{
		try
		{
			// Blit has five overloads, told apart by stack count and then by the types starting at
			// slot 3. Slots 1 and 2 are always the pass and the command buffer.
			int count = LuaDLL.lua_gettop(L);

			// Four slots holding two identifiers at slots 3 and 4 select a plain
			// source-to-destination copy. This branch has no ref argument and returns 0.
			if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier, UnityEngine.Rendering.RenderTargetIdentifier>(L, 3))
			{
				UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
				UnityEngine.Rendering.CommandBuffer arg0 = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject<UnityEngine.Rendering.CommandBuffer>(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				UnityEngine.Rendering.RenderTargetIdentifier arg2 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 4);
				obj.Blit(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Rendering.Universal.RenderingData, UnityEngine.Material>(L, 3))
			{
				UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
				UnityEngine.Rendering.CommandBuffer arg0 = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject<UnityEngine.Rendering.CommandBuffer>(L, 2);
				UnityEngine.Rendering.Universal.RenderingData arg1 = StackTraits<UnityEngine.Rendering.Universal.RenderingData>.To(L, 3);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				// The callee receives RenderingData by ref, so the updated copy is pushed back and
				// the callback returns one value.
				obj.Blit(arg0, ref arg1, arg2);
				ToLua.PushValue(L, arg1);
				return 1;
			}
			else if (count == 5 && TypeChecker.CheckTypes<UnityEngine.Rendering.Universal.RenderingData, UnityEngine.Material, Int32>(L, 3))
			{
				UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
				UnityEngine.Rendering.CommandBuffer arg0 = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject<UnityEngine.Rendering.CommandBuffer>(L, 2);
				UnityEngine.Rendering.Universal.RenderingData arg1 = StackTraits<UnityEngine.Rendering.Universal.RenderingData>.To(L, 3);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 4);
				// lua_tonumber does no checking, since CheckTypes has already confirmed an Int32
				// in slot 5. The cast drops any fraction.
				int arg3 = (int)LuaDLL.lua_tonumber(L, 5);
				obj.Blit(arg0, ref arg1, arg2, arg3);
				ToLua.PushValue(L, arg1);
				return 1;
			}
			else if (count == 5 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier, UnityEngine.Rendering.RenderTargetIdentifier, UnityEngine.Material>(L, 3))
			{
				UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
				UnityEngine.Rendering.CommandBuffer arg0 = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject<UnityEngine.Rendering.CommandBuffer>(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 3);
				UnityEngine.Rendering.RenderTargetIdentifier arg2 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 4);
				UnityEngine.Material arg3 = (UnityEngine.Material)ToLua.ToObject(L, 5);
				obj.Blit(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
				UnityEngine.Rendering.CommandBuffer arg0 = (UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject<UnityEngine.Rendering.CommandBuffer>(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier arg1 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 3);
				UnityEngine.Rendering.RenderTargetIdentifier arg2 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.Check(L, 4);
				UnityEngine.Material arg3 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 5);
				// luaL_checknumber rejects a non-number in slot 6. The int cast then truncates, so
				// 0.9 becomes pass index 0.
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				obj.Blit(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Reached for counts other than 4, 5 or 6, or for 4 or 5 slots whose types match
				// none of the checked shapes.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.Universal.ScriptableRenderPass.Blit");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateDrawingSettings(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A single ShaderTagId in slot 2 is tested first. A List of tags in the same slot
			// falls through to the next branch.
			if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Rendering.ShaderTagId, UnityEngine.Rendering.Universal.RenderingData, UnityEngine.Rendering.SortingCriteria>(L, 2))
			{
				UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
				UnityEngine.Rendering.ShaderTagId arg0 = StackTraits<UnityEngine.Rendering.ShaderTagId>.To(L, 2);
				UnityEngine.Rendering.Universal.RenderingData arg1 = StackTraits<UnityEngine.Rendering.Universal.RenderingData>.To(L, 3);
				UnityEngine.Rendering.SortingCriteria arg2 = (UnityEngine.Rendering.SortingCriteria)ToLua.ToObject(L, 4);
				UnityEngine.Rendering.DrawingSettings o = obj.CreateDrawingSettings(arg0, ref arg1, arg2);
				// Two values are returned: the DrawingSettings result first, then the updated
				// RenderingData from the ref argument. In Lua this reads as settings, data =
				// pass:CreateDrawingSettings(tag, data, criteria).
				ToLua.PushValue(L, o);
				ToLua.PushValue(L, arg1);
				return 2;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.Rendering.ShaderTagId>, UnityEngine.Rendering.Universal.RenderingData, UnityEngine.Rendering.SortingCriteria>(L, 2))
			{
				UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderPass>(L, 1);
				// The list is fetched with the unchecked ToObject and cast, relying on the
				// CheckTypes test just above it.
				System.Collections.Generic.List<UnityEngine.Rendering.ShaderTagId> arg0 = (System.Collections.Generic.List<UnityEngine.Rendering.ShaderTagId>)ToLua.ToObject(L, 2);
				UnityEngine.Rendering.Universal.RenderingData arg1 = StackTraits<UnityEngine.Rendering.Universal.RenderingData>.To(L, 3);
				UnityEngine.Rendering.SortingCriteria arg2 = (UnityEngine.Rendering.SortingCriteria)ToLua.ToObject(L, 4);
				UnityEngine.Rendering.DrawingSettings o = obj.CreateDrawingSettings(arg0, ref arg1, arg2);
				ToLua.PushValue(L, o);
				ToLua.PushValue(L, arg1);
				return 2;
			}
			else
			{
				// Reached when the count is not 4, or when slot 2 is neither a single tag nor a
				// list of tags.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.Universal.ScriptableRenderPass.CreateDrawingSettings");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_renderPassEvent(IntPtr L)
	{
		// The getters and the setter declare o outside the try block so the catch can pass it to
		// toluaL_exception. When o is null, Lua gets the "attempt to index … on a nil value"
		// message instead of a bare C# exception.
		object o = null;

		try
		{
			// ToObject does no type check here. A wrong self type fails at the cast, and a nil
			// self fails at the member access; both land in the catch below.
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)o;
			UnityEngine.Rendering.Universal.RenderPassEvent ret = obj.renderPassEvent;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderPassEvent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_colorAttachments(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)o;
			// The colorAttachments array is pushed to Lua as a single value, so the getter returns
			// 1.
			UnityEngine.Rendering.RenderTargetIdentifier[] ret = obj.colorAttachments;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colorAttachments on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_colorAttachment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)o;
			UnityEngine.Rendering.RenderTargetIdentifier ret = obj.colorAttachment;
			// The struct identifier is pushed with PushValue, the same call the methods above use
			// for struct results.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colorAttachment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_depthAttachment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)o;
			UnityEngine.Rendering.RenderTargetIdentifier ret = obj.depthAttachment;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index depthAttachment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_colorStoreActions(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)o;
			UnityEngine.Rendering.RenderBufferStoreAction[] ret = obj.colorStoreActions;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colorStoreActions on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_depthStoreAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)o;
			UnityEngine.Rendering.RenderBufferStoreAction ret = obj.depthStoreAction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index depthStoreAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_input(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)o;
			UnityEngine.Rendering.Universal.ScriptableRenderPassInput ret = obj.input;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index input on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clearFlag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)o;
			UnityEngine.Rendering.ClearFlag ret = obj.clearFlag;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clearFlag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clearColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)o;
			// The Color struct is pushed with Push, and Lua receives it as a single value.
			UnityEngine.Color ret = obj.clearColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clearColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_renderPassEvent(IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 is the pass and slot 2 is the new value. The self object is fetched without a
			// type check, the same way as in the getters.
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.ScriptableRenderPass obj = (UnityEngine.Rendering.Universal.ScriptableRenderPass)o;
			// The enum value in slot 2 is checked against RenderPassEvent and unboxed. A
			// non-matching value raises an error before any assignment happens.
			UnityEngine.Rendering.Universal.RenderPassEvent arg0 = (UnityEngine.Rendering.Universal.RenderPassEvent)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.Universal.RenderPassEvent));
			obj.renderPassEvent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderPassEvent on a nil value");
		}
	}
}
