/*
 * Exposes the static members of UnityEngine.Graphics to Lua scripts through ToLua. Register builds
 * a Lua class table named "Graphics" and binds each Lua-visible name to one of the static
 * callbacks here. Each callback reads its arguments from the Lua stack behind the IntPtr and
 * chooses a Unity overload by argument count, and by runtime type checks where counts collide. It
 * then calls Unity, pushes any result and returns how many values it pushed. Managed exceptions
 * are caught in every callback and converted by toluaL_exception, so they reach Lua as errors
 * instead of unwinding through native Lua frames.
 */
using System;
using LuaInterface;

public partial class UnityEngine_GraphicsWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because they
	/// fill the class table that BeginClass opened. The second BeginClass argument, System.Object,
	/// is used as the base type, so Lua sees Graphics as having no richer parent.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Graphics), typeof(System.Object), "Graphics");
		L.RegFunction("ClearRandomWriteTargets", ClearRandomWriteTargets);
		L.RegFunction("ExecuteCommandBuffer", ExecuteCommandBuffer);
		L.RegFunction("ExecuteCommandBufferAsync", ExecuteCommandBufferAsync);
		L.RegFunction("SetRenderTarget", SetRenderTarget);
		L.RegFunction("SetRandomWriteTarget", SetRandomWriteTarget);
		L.RegFunction("CopyTexture", CopyTexture);
		L.RegFunction("ConvertTexture", ConvertTexture);
		L.RegFunction("CreateAsyncGraphicsFence", CreateAsyncGraphicsFence);
		L.RegFunction("CreateGraphicsFence", CreateGraphicsFence);
		L.RegFunction("WaitOnAsyncGraphicsFence", WaitOnAsyncGraphicsFence);
		L.RegFunction("CopyBuffer", CopyBuffer);
		L.RegFunction("DrawTexture", DrawTexture);
		L.RegFunction("RenderMesh", RenderMesh);
		L.RegFunction("RenderMeshIndirect", RenderMeshIndirect);
		L.RegFunction("RenderMeshPrimitives", RenderMeshPrimitives);
		L.RegFunction("RenderPrimitives", RenderPrimitives);
		L.RegFunction("RenderPrimitivesIndexed", RenderPrimitivesIndexed);
		L.RegFunction("RenderPrimitivesIndirect", RenderPrimitivesIndirect);
		L.RegFunction("RenderPrimitivesIndexedIndirect", RenderPrimitivesIndexedIndirect);
		L.RegFunction("DrawMeshNow", DrawMeshNow);
		L.RegFunction("DrawMesh", DrawMesh);
		L.RegFunction("DrawMeshInstanced", DrawMeshInstanced);
		L.RegFunction("DrawMeshInstancedProcedural", DrawMeshInstancedProcedural);
		L.RegFunction("DrawMeshInstancedIndirect", DrawMeshInstancedIndirect);
		L.RegFunction("DrawProceduralNow", DrawProceduralNow);
		L.RegFunction("DrawProceduralIndirectNow", DrawProceduralIndirectNow);
		L.RegFunction("DrawProcedural", DrawProcedural);
		L.RegFunction("DrawProceduralIndirect", DrawProceduralIndirect);
		L.RegFunction("Blit", Blit);
		L.RegFunction("BlitMultiTap", BlitMultiTap);
		// Lua constructs an instance with Graphics.New(), which goes to the constructor wrapper
		// below rather than to any Unity method named New.
		L.RegFunction("New", _CreateUnityEngine_Graphics);
		// The __tostring metamethod makes Lua's tostring() on a Graphics userdata go through
		// ToLua's shared formatter.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes the property read-only from Lua; of these six properties, only
		// activeTier is registered with both a getter and a setter.
		L.RegVar("activeColorGamut", get_activeColorGamut, null);
		L.RegVar("activeTier", get_activeTier, set_activeTier);
		L.RegVar("preserveFramebufferAlpha", get_preserveFramebufferAlpha, null);
		L.RegVar("minOpenGLESVersion", get_minOpenGLESVersion, null);
		L.RegVar("activeColorBuffer", get_activeColorBuffer, null);
		L.RegVar("activeDepthBuffer", get_activeDepthBuffer, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback invoked from native Lua code, which
	/// ahead-of-time compiled Mono/IL2CPP builds need in order to produce a native entry point for
	/// it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Graphics(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack, which at entry equals the
			// number of arguments passed from Lua.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.Graphics obj = new UnityEngine.Graphics();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Passing any argument to New, for example Graphics.New(1), lands here and raises
				// a Lua error instead of silently ignoring the extras.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Graphics.New");
			}
		}
		catch (Exception e)
		{
			// Whatever toluaL_exception returns is passed straight back as the callback's result
			// count, so each catch block in this class ends the call the same way.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearRandomWriteTargets(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless exactly zero arguments were passed; no
			// value is pushed, hence the return of 0.
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.Graphics.ClearRandomWriteTargets();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ExecuteCommandBuffer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The generic CheckObject raises a Lua argument error when slot 1 does not hold a
			// CommandBuffer, so the Unity call only runs with a correctly typed value.
			UnityEngine.Rendering.CommandBuffer arg0 = ToLua.CheckObject<UnityEngine.Rendering.CommandBuffer>(L, 1);
			UnityEngine.Graphics.ExecuteCommandBuffer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ExecuteCommandBufferAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.CommandBuffer arg0 = ToLua.CheckObject<UnityEngine.Rendering.CommandBuffer>(L, 1);
			// Enum values are fetched through the non-generic CheckObject with an explicit Type
			// and come back as object, so the result has to be cast to the enum type.
			UnityEngine.Rendering.ComputeQueueType arg1 = (UnityEngine.Rendering.ComputeQueueType)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.ComputeQueueType));
			UnityEngine.Graphics.ExecuteCommandBufferAsync(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRenderTarget(IntPtr L)
	{
		try
		{
			// Overloads are tried in the order written and the first branch whose count and types
			// match wins. For example, SetRenderTarget(rt, 0) has count 2 and a RenderTexture
			// followed by a number, so it takes the RenderTexture/Int32 branch before either
			// RenderBuffer pair is tested.
			int count = LuaDLL.lua_gettop(L);

			// TypeChecker.CheckTypes only tests types and does not raise, so the unchecked
			// StackTraits.To and ToLua.ToObject reads inside each branch depend on this test
			// having passed.
			if (count == 1 && TypeChecker.CheckTypes<UnityEngine.RenderTargetSetup>(L, 1))
			{
				UnityEngine.RenderTargetSetup arg0 = StackTraits<UnityEngine.RenderTargetSetup>.To(L, 1);
				UnityEngine.Graphics.SetRenderTarget(arg0);
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<UnityEngine.RenderTexture>(L, 1))
			{
				UnityEngine.RenderTexture arg0 = (UnityEngine.RenderTexture)ToLua.ToObject(L, 1);
				UnityEngine.Graphics.SetRenderTarget(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.RenderTexture, System.Int32>(L, 1))
			{
				UnityEngine.RenderTexture arg0 = (UnityEngine.RenderTexture)ToLua.ToObject(L, 1);
				// lua_tonumber yields a double, and the int cast truncates toward zero, so a Lua
				// value of 1.9 reaches Unity as 1 and -1.9 as -1.
				int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Graphics.SetRenderTarget(arg0, arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.RenderBuffer[], UnityEngine.RenderBuffer>(L, 1))
			{
				// The array form is tested before the two-RenderBuffer form; ToStructArray turns
				// the Lua table at slot 1 into a RenderBuffer[] before it is passed with the
				// single depth RenderBuffer from slot 2.
				UnityEngine.RenderBuffer[] arg0 = ToLua.ToStructArray<UnityEngine.RenderBuffer>(L, 1);
				UnityEngine.RenderBuffer arg1 = StackTraits<UnityEngine.RenderBuffer>.To(L, 2);
				UnityEngine.Graphics.SetRenderTarget(arg0, arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.RenderBuffer, UnityEngine.RenderBuffer>(L, 1))
			{
				UnityEngine.RenderBuffer arg0 = StackTraits<UnityEngine.RenderBuffer>.To(L, 1);
				UnityEngine.RenderBuffer arg1 = StackTraits<UnityEngine.RenderBuffer>.To(L, 2);
				UnityEngine.Graphics.SetRenderTarget(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.RenderTexture, System.Int32, UnityEngine.CubemapFace>(L, 1))
			{
				UnityEngine.RenderTexture arg0 = (UnityEngine.RenderTexture)ToLua.ToObject(L, 1);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
				// The CubemapFace enum arrives boxed from ToObject and is unboxed by the cast;
				// CheckTypes has already confirmed its type.
				UnityEngine.CubemapFace arg2 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 3);
				UnityEngine.Graphics.SetRenderTarget(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.RenderBuffer, UnityEngine.RenderBuffer, System.Int32>(L, 1))
			{
				UnityEngine.RenderBuffer arg0 = StackTraits<UnityEngine.RenderBuffer>.To(L, 1);
				UnityEngine.RenderBuffer arg1 = StackTraits<UnityEngine.RenderBuffer>.To(L, 2);
				int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Graphics.SetRenderTarget(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.RenderTexture, System.Int32, UnityEngine.CubemapFace, System.Int32>(L, 1))
			{
				UnityEngine.RenderTexture arg0 = (UnityEngine.RenderTexture)ToLua.ToObject(L, 1);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.CubemapFace arg2 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 3);
				int arg3 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Graphics.SetRenderTarget(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.RenderBuffer, UnityEngine.RenderBuffer, System.Int32, UnityEngine.CubemapFace>(L, 1))
			{
				UnityEngine.RenderBuffer arg0 = StackTraits<UnityEngine.RenderBuffer>.To(L, 1);
				UnityEngine.RenderBuffer arg1 = StackTraits<UnityEngine.RenderBuffer>.To(L, 2);
				int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.CubemapFace arg3 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 4);
				UnityEngine.Graphics.SetRenderTarget(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5)
			{
				// Only one overload takes five arguments, so no type test is needed; the Check
				// variants and luaL_checknumber raise a Lua argument error on a wrong type
				// instead.
				UnityEngine.RenderBuffer arg0 = StackTraits<UnityEngine.RenderBuffer>.Check(L, 1);
				UnityEngine.RenderBuffer arg1 = StackTraits<UnityEngine.RenderBuffer>.Check(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.CubemapFace arg3 = (UnityEngine.CubemapFace)ToLua.CheckObject(L, 4, typeof(UnityEngine.CubemapFace));
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.Graphics.SetRenderTarget(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Reached for any count other than 1 through 5, or when no branch's types match,
				// for example a count of 2 with a string in slot 1.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.SetRenderTarget");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRandomWriteTarget(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Overloads here differ only in the type of the second argument, so CheckTypes starts
			// at stack index 2; the first argument is always a number, checked by
			// luaL_checknumber, which raises if it is not numeric.
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.RenderTexture>(L, 2))
			{
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.RenderTexture arg1 = (UnityEngine.RenderTexture)ToLua.ToObject(L, 2);
				UnityEngine.Graphics.SetRandomWriteTarget(arg0, arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer>(L, 2))
			{
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.ComputeBuffer arg1 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 2);
				UnityEngine.Graphics.SetRandomWriteTarget(arg0, arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer>(L, 2))
			{
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.GraphicsBuffer arg1 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 2);
				UnityEngine.Graphics.SetRandomWriteTarget(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer, System.Boolean>(L, 2))
			{
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.ComputeBuffer arg1 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 2);
				// lua_toboolean applies Lua truthiness: only nil and false give false, so a Lua 0
				// or an empty string arrives as true.
				bool arg2 = LuaDLL.lua_toboolean(L, 3);
				UnityEngine.Graphics.SetRandomWriteTarget(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, System.Boolean>(L, 2))
			{
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
				UnityEngine.GraphicsBuffer arg1 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 2);
				bool arg2 = LuaDLL.lua_toboolean(L, 3);
				UnityEngine.Graphics.SetRandomWriteTarget(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Reached, for example, when the second argument is a Texture2D rather than a
				// RenderTexture, or when a boolean is supplied with a RenderTexture, a combination
				// no branch accepts.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.SetRandomWriteTarget");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CopyTexture(IntPtr L)
	{
		try
		{
			// Each accepted count (2, 4, 6 or 12) maps to exactly one overload, so selection uses
			// the count alone and argument types are enforced by the Check calls; a count such as
			// 3 or 5 falls through to the error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				UnityEngine.Graphics.CopyTexture(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Texture arg2 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 3);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Graphics.CopyTexture(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Texture arg3 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 4);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.Graphics.CopyTexture(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 12)
			{
				// In the twelve-argument form, textures sit at slots 1 and 8 and every other slot
				// must be a number; calling with a texture in slot 7, for example, makes
				// luaL_checknumber raise for that slot.
				UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 6);
				int arg6 = (int)LuaDLL.luaL_checknumber(L, 7);
				UnityEngine.Texture arg7 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 8);
				int arg8 = (int)LuaDLL.luaL_checknumber(L, 9);
				int arg9 = (int)LuaDLL.luaL_checknumber(L, 10);
				int arg10 = (int)LuaDLL.luaL_checknumber(L, 11);
				int arg11 = (int)LuaDLL.luaL_checknumber(L, 12);
				UnityEngine.Graphics.CopyTexture(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.CopyTexture");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConvertTexture(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				// The Unity result is pushed as a Lua boolean, and returning 1 tells Lua that one
				// value is on the stack to be returned to the script.
				System.Boolean o = UnityEngine.Graphics.ConvertTexture(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Texture arg2 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 3);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				System.Boolean o = UnityEngine.Graphics.ConvertTexture(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Only two or four arguments are accepted; any other count raises here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.ConvertTexture");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateAsyncGraphicsFence(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.Rendering.GraphicsFence o = UnityEngine.Graphics.CreateAsyncGraphicsFence();
				// GraphicsFence is a struct, so it is pushed with PushValue rather than
				// PushObject; scripts pass that value back to WaitOnAsyncGraphicsFence.
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 1)
			{
				// With one argument the script chooses the SynchronisationStage; with none, the
				// parameterless Unity overload is called.
				UnityEngine.Rendering.SynchronisationStage arg0 = (UnityEngine.Rendering.SynchronisationStage)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.SynchronisationStage));
				UnityEngine.Rendering.GraphicsFence o = UnityEngine.Graphics.CreateAsyncGraphicsFence(arg0);
				ToLua.PushValue(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.CreateAsyncGraphicsFence");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateGraphicsFence(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required: the fence type first and the stage flags second,
			// both read as boxed enum values and cast.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rendering.GraphicsFenceType arg0 = (UnityEngine.Rendering.GraphicsFenceType)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.GraphicsFenceType));
			UnityEngine.Rendering.SynchronisationStageFlags arg1 = (UnityEngine.Rendering.SynchronisationStageFlags)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.SynchronisationStageFlags));
			UnityEngine.Rendering.GraphicsFence o = UnityEngine.Graphics.CreateGraphicsFence(arg0, arg1);
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WaitOnAsyncGraphicsFence(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// StackTraits.Check reads back the GraphicsFence struct that a script obtained
				// from one of the fence-creating callbacks, and raises if slot 1 holds anything
				// else.
				UnityEngine.Rendering.GraphicsFence arg0 = StackTraits<UnityEngine.Rendering.GraphicsFence>.Check(L, 1);
				UnityEngine.Graphics.WaitOnAsyncGraphicsFence(arg0);
				return 0;
			}
			else if (count == 2)
			{
				UnityEngine.Rendering.GraphicsFence arg0 = StackTraits<UnityEngine.Rendering.GraphicsFence>.Check(L, 1);
				// The optional second argument is read as a SynchronisationStage enum and selects
				// the two-parameter overload.
				UnityEngine.Rendering.SynchronisationStage arg1 = (UnityEngine.Rendering.SynchronisationStage)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.SynchronisationStage));
				UnityEngine.Graphics.WaitOnAsyncGraphicsFence(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.WaitOnAsyncGraphicsFence");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CopyBuffer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both buffers go through the non-generic CheckObject, which raises a Lua argument
			// error when a slot does not hold a GraphicsBuffer; the source is slot 1 and the
			// destination slot 2.
			UnityEngine.GraphicsBuffer arg0 = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 1, typeof(UnityEngine.GraphicsBuffer));
			UnityEngine.GraphicsBuffer arg1 = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 2, typeof(UnityEngine.GraphicsBuffer));
			UnityEngine.Graphics.CopyBuffer(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
