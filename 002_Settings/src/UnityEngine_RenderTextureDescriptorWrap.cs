/*
 * Exposes UnityEngine.RenderTextureDescriptor to Lua through ToLua. Register declares the Lua
 * class with a constructor named New, a __tostring hook and a getter/setter pair for each exposed
 * property. Each callback receives the Lua state pointer, reads its arguments from the Lua stack,
 * and returns how many values it pushed. Because the descriptor is a struct, getters unbox a copy
 * from stack slot 1. Setters change a local copy and must hand it back with ToLua.SetBack so the
 * change is not lost. Every callback turns a thrown exception into a Lua error instead of letting
 * it cross into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state; every member is static and is reached from Lua only through the callbacks that
/// Register binds.
/// </summary>
public class UnityEngine_RenderTextureDescriptorWrap
{
	/// <summary>
	/// Must run on a LuaState before Lua code can use the RenderTextureDescriptor name; all
	/// registrations have to sit between BeginClass and EndClass, because they attach to the class
	/// that BeginClass opened.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The null second argument registers no base type, and the string is the name scripts use
		// to reach the class.
		L.BeginClass(typeof(UnityEngine.RenderTextureDescriptor), null, "RenderTextureDescriptor");
		// New is the only way Lua builds a descriptor; it routes to the overload dispatcher below,
		// which picks a constructor by argument count and types.
		L.RegFunction("New", _CreateUnityEngine_RenderTextureDescriptor);
		// Uses ToLua's shared ToString operator rather than a descriptor-specific one, so printing
		// a descriptor in Lua shows whatever the struct's ToString returns.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("width", get_width, set_width);
		L.RegVar("height", get_height, set_height);
		L.RegVar("msaaSamples", get_msaaSamples, set_msaaSamples);
		L.RegVar("volumeDepth", get_volumeDepth, set_volumeDepth);
		L.RegVar("mipCount", get_mipCount, set_mipCount);
		L.RegVar("graphicsFormat", get_graphicsFormat, set_graphicsFormat);
		L.RegVar("stencilFormat", get_stencilFormat, set_stencilFormat);
		L.RegVar("depthStencilFormat", get_depthStencilFormat, set_depthStencilFormat);
		L.RegVar("colorFormat", get_colorFormat, set_colorFormat);
		L.RegVar("sRGB", get_sRGB, set_sRGB);
		L.RegVar("depthBufferBits", get_depthBufferBits, set_depthBufferBits);
		L.RegVar("dimension", get_dimension, set_dimension);
		L.RegVar("shadowSamplingMode", get_shadowSamplingMode, set_shadowSamplingMode);
		L.RegVar("vrUsage", get_vrUsage, set_vrUsage);
		// flags is the only property registered with a null setter, so from Lua it can be read but
		// not assigned.
		L.RegVar("flags", get_flags, null);
		L.RegVar("memoryless", get_memoryless, set_memoryless);
		L.RegVar("useMipMap", get_useMipMap, set_useMipMap);
		L.RegVar("autoGenerateMips", get_autoGenerateMips, set_autoGenerateMips);
		L.RegVar("enableRandomWrite", get_enableRandomWrite, set_enableRandomWrite);
		L.RegVar("bindMS", get_bindMS, set_bindMS);
		L.RegVar("useDynamicScale", get_useDynamicScale, set_useDynamicScale);
		// Closes the class opened by BeginClass; registrations after this point would not attach
		// to RenderTextureDescriptor.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT-compiled runtimes produce a native entry point, so the Lua VM can
	/// call this static method as a C function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUnityEngine_RenderTextureDescriptor(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments passed to New, because the callback's stack
			// holds only its arguments.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// luaL_checknumber raises a Lua error for a non-number and returns a double; the
				// cast truncates toward zero, so 255.9 becomes width 255.
				int width = (int)LuaDLL.luaL_checknumber(L, 1);
				int height = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.RenderTextureDescriptor o = new UnityEngine.RenderTextureDescriptor(width, height);
				ToLua.PushValue(L, o);
				result = 1;
			}
			else if (num == 3)
			{
				int width2 = (int)LuaDLL.luaL_checknumber(L, 1);
				int height2 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Only one three-argument overload is offered, so the third argument is checked as
				// a RenderTextureFormat; a wrong type raises an error rather than falling through
				// to the invalid-arguments message.
				UnityEngine.RenderTextureFormat colorFormat = (UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 3, typeof(UnityEngine.RenderTextureFormat));
				UnityEngine.RenderTextureDescriptor o2 = new UnityEngine.RenderTextureDescriptor(width2, height2, colorFormat);
				ToLua.PushValue(L, o2);
				result = 1;
			}
			else if (num == 4 && TypeChecker.CheckTypes<UnityEngine.RenderTextureFormat, int>(L, 3))
			{
				// Three four-argument overloads share a count, and the first matching type test
				// wins; this one takes a RenderTextureFormat plus a depth bit count. Since
				// CheckTypes already confirmed the types, the plain ToObject and lua_tonumber
				// reads need no further checks.
				int width3 = (int)LuaDLL.luaL_checknumber(L, 1);
				int height3 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.RenderTextureFormat colorFormat2 = (UnityEngine.RenderTextureFormat)ToLua.ToObject(L, 3);
				int depthBufferBits = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.RenderTextureDescriptor o3 = new UnityEngine.RenderTextureDescriptor(width3, height3, colorFormat2, depthBufferBits);
				ToLua.PushValue(L, o3);
				result = 1;
			}
			else if (num == 4 && TypeChecker.CheckTypes<UnityEngine.Experimental.Rendering.GraphicsFormat, int>(L, 3))
			{
				// Reached when argument 3 is a GraphicsFormat and argument 4 a number, for example
				// New(256, 256, someGraphicsFormat, 24), which gives a 24-bit depth buffer
				// request.
				int width4 = (int)LuaDLL.luaL_checknumber(L, 1);
				int height4 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Experimental.Rendering.GraphicsFormat colorFormat3 = (UnityEngine.Experimental.Rendering.GraphicsFormat)ToLua.ToObject(L, 3);
				int depthBufferBits2 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.RenderTextureDescriptor o4 = new UnityEngine.RenderTextureDescriptor(width4, height4, colorFormat3, depthBufferBits2);
				ToLua.PushValue(L, o4);
				result = 1;
			}
			else if (num == 4 && TypeChecker.CheckTypes<UnityEngine.Experimental.Rendering.GraphicsFormat, UnityEngine.Experimental.Rendering.GraphicsFormat>(L, 3))
			{
				// Reached when both arguments 3 and 4 are GraphicsFormat values; the fourth then
				// sets the depth-stencil format instead of a depth bit count. New(256, 256, gfA,
				// gfB) lands here, while New(256, 256, gfA, 24) was taken by the previous branch.
				int width5 = (int)LuaDLL.luaL_checknumber(L, 1);
				int height5 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Experimental.Rendering.GraphicsFormat colorFormat4 = (UnityEngine.Experimental.Rendering.GraphicsFormat)ToLua.ToObject(L, 3);
				UnityEngine.Experimental.Rendering.GraphicsFormat depthStencilFormat = (UnityEngine.Experimental.Rendering.GraphicsFormat)ToLua.ToObject(L, 4);
				// This overload passes the depth-stencil format straight to the struct's
				// constructor, so no depth bit count is given here.
				UnityEngine.RenderTextureDescriptor o5 = new UnityEngine.RenderTextureDescriptor(width5, height5, colorFormat4, depthStencilFormat);
				ToLua.PushValue(L, o5);
				result = 1;
			}
			else if (num == 5 && TypeChecker.CheckTypes<UnityEngine.RenderTextureFormat, int, int>(L, 3))
			{
				// Five arguments with a RenderTextureFormat: the fourth is the depth bit count and
				// the fifth the volume depth, e.g. New(64, 64, fmt, 0, 16) asks for 16 slices.
				int width6 = (int)LuaDLL.luaL_checknumber(L, 1);
				int height6 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.RenderTextureFormat colorFormat5 = (UnityEngine.RenderTextureFormat)ToLua.ToObject(L, 3);
				int depthBufferBits3 = (int)LuaDLL.lua_tonumber(L, 4);
				int volumeDepth = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.RenderTextureDescriptor o6 = new UnityEngine.RenderTextureDescriptor(width6, height6, colorFormat5, depthBufferBits3, volumeDepth);
				ToLua.PushValue(L, o6);
				result = 1;
			}
			else if (num == 5 && TypeChecker.CheckTypes<UnityEngine.Experimental.Rendering.GraphicsFormat, int, int>(L, 3))
			{
				// Same layout as the previous branch but keyed on a GraphicsFormat in slot 3; it
				// only runs if the RenderTextureFormat test above failed.
				int width7 = (int)LuaDLL.luaL_checknumber(L, 1);
				int height7 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Experimental.Rendering.GraphicsFormat colorFormat6 = (UnityEngine.Experimental.Rendering.GraphicsFormat)ToLua.ToObject(L, 3);
				int depthBufferBits4 = (int)LuaDLL.lua_tonumber(L, 4);
				int volumeDepth2 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.RenderTextureDescriptor o7 = new UnityEngine.RenderTextureDescriptor(width7, height7, colorFormat6, depthBufferBits4, volumeDepth2);
				ToLua.PushValue(L, o7);
				result = 1;
			}
			else if (num == 5 && TypeChecker.CheckTypes<UnityEngine.Experimental.Rendering.GraphicsFormat, UnityEngine.Experimental.Rendering.GraphicsFormat, int>(L, 3))
			{
				// Five arguments where slots 3 and 4 are both GraphicsFormat values; the fifth is
				// the volume depth and no depth bit count is passed.
				int width8 = (int)LuaDLL.luaL_checknumber(L, 1);
				int height8 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Experimental.Rendering.GraphicsFormat colorFormat7 = (UnityEngine.Experimental.Rendering.GraphicsFormat)ToLua.ToObject(L, 3);
				UnityEngine.Experimental.Rendering.GraphicsFormat depthStencilFormat2 = (UnityEngine.Experimental.Rendering.GraphicsFormat)ToLua.ToObject(L, 4);
				int volumeDepth3 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.RenderTextureDescriptor o8 = new UnityEngine.RenderTextureDescriptor(width8, height8, colorFormat7, depthStencilFormat2, volumeDepth3);
				ToLua.PushValue(L, o8);
				result = 1;
			}
			else if (num == 6)
			{
				// The single six-argument overload is not type-tested first; each argument is read
				// with a checking call, so a wrong type raises an error naming that argument.
				int width9 = (int)LuaDLL.luaL_checknumber(L, 1);
				int height9 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.RenderTextureFormat colorFormat8 = (UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 3, typeof(UnityEngine.RenderTextureFormat));
				int depthBufferBits5 = (int)LuaDLL.luaL_checknumber(L, 4);
				int volumeDepth4 = (int)LuaDLL.luaL_checknumber(L, 5);
				// The sixth argument selects a RenderTextureReadWrite mode, which this overload
				// alone accepts.
				UnityEngine.RenderTextureReadWrite readWrite = (UnityEngine.RenderTextureReadWrite)ToLua.CheckObject(L, 6, typeof(UnityEngine.RenderTextureReadWrite));
				UnityEngine.RenderTextureDescriptor o9 = new UnityEngine.RenderTextureDescriptor(width9, height9, colorFormat8, depthBufferBits5, volumeDepth4, readWrite);
				ToLua.PushValue(L, o9);
				result = 1;
			}
			else if (num == 0)
			{
				// With no arguments no constructor runs; default gives a descriptor with every
				// field zeroed, so width, height and the other values start at zero and must be
				// set from Lua afterward.
				UnityEngine.RenderTextureDescriptor o10 = default(UnityEngine.RenderTextureDescriptor);
				ToLua.PushValue(L, o10);
				result = 1;
			}
			else
			{
				// Reached for any unsupported count (1, or 7 and more) and for four or five
				// arguments whose types match no branch, such as a boolean in slot 3.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.RenderTextureDescriptor.New");
			}
		}
		catch (Exception e)
		{
			// Catches exceptions thrown by the struct's constructors or by the casts and reports
			// them to Lua, so no managed exception escapes into native code.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Getter for width: Lua calls it with the descriptor in slot 1 and receives one integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_width(IntPtr L)
	{
		// obj is declared before try so the catch can pass whatever was read, possibly null, to
		// toluaL_exception together with the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Unboxing a null obj throws NullReferenceException and a value of another type throws
			// InvalidCastException; both end in the catch below.
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			int width = renderTextureDescriptor.width;
			LuaDLL.lua_pushinteger(L, width);
			// Returning 1 tells Lua that one result, the pushed integer, is on the stack.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index width on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_height(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Same pattern as width: slot 1 must hold a boxed descriptor, and reading it yields a
			// copy.
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			int height = renderTextureDescriptor.height;
			LuaDLL.lua_pushinteger(L, height);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index height on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_msaaSamples(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The sample count is pushed as a plain integer, with no validation, exactly as the
			// struct stores it.
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			int msaaSamples = renderTextureDescriptor.msaaSamples;
			LuaDLL.lua_pushinteger(L, msaaSamples);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index msaaSamples on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_volumeDepth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Reads the volume depth from the unboxed copy; reading never changes the Lua-side
			// value.
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			int volumeDepth = renderTextureDescriptor.volumeDepth;
			LuaDLL.lua_pushinteger(L, volumeDepth);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index volumeDepth on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mipCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Returns the stored mip count unchanged as an integer.
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			int mipCount = renderTextureDescriptor.mipCount;
			LuaDLL.lua_pushinteger(L, mipCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mipCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_graphicsFormat(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			UnityEngine.Experimental.Rendering.GraphicsFormat graphicsFormat = renderTextureDescriptor.graphicsFormat;
			// Enum-typed properties go through ToLua.Push rather than lua_pushinteger, so Lua gets
			// ToLua's enum representation instead of a bare number.
			ToLua.Push(L, graphicsFormat);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index graphicsFormat on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stencilFormat(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			UnityEngine.Experimental.Rendering.GraphicsFormat stencilFormat = renderTextureDescriptor.stencilFormat;
			// stencilFormat shares the GraphicsFormat type with graphicsFormat and is pushed the
			// same way.
			ToLua.Push(L, stencilFormat);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index stencilFormat on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_depthStencilFormat(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			UnityEngine.Experimental.Rendering.GraphicsFormat depthStencilFormat = renderTextureDescriptor.depthStencilFormat;
			// Pushes the depth-stencil format that the four- and five-argument GraphicsFormat
			// constructors can set.
			ToLua.Push(L, depthStencilFormat);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index depthStencilFormat on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_colorFormat(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			UnityEngine.RenderTextureFormat colorFormat = renderTextureDescriptor.colorFormat;
			// colorFormat is a RenderTextureFormat, a different enum type from graphicsFormat, and
			// reaches Lua through ToLua.Push.
			ToLua.Push(L, colorFormat);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index colorFormat on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sRGB(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			bool sRGB = renderTextureDescriptor.sRGB;
			// Boolean properties are pushed as Lua booleans, so scripts see true or false rather
			// than 1 or 0.
			LuaDLL.lua_pushboolean(L, sRGB);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index sRGB on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_depthBufferBits(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			int depthBufferBits = renderTextureDescriptor.depthBufferBits;
			// Pushed as an integer; this is the value the depth-bit-count constructor overloads
			// take.
			LuaDLL.lua_pushinteger(L, depthBufferBits);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index depthBufferBits on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dimension(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			UnityEngine.Rendering.TextureDimension dimension = renderTextureDescriptor.dimension;
			// Pushes the TextureDimension enum with ToLua.Push.
			ToLua.Push(L, dimension);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dimension on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_shadowSamplingMode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			UnityEngine.Rendering.ShadowSamplingMode shadowSamplingMode = renderTextureDescriptor.shadowSamplingMode;
			// Pushes the ShadowSamplingMode enum through ToLua's enum path.
			ToLua.Push(L, shadowSamplingMode);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowSamplingMode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_vrUsage(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			UnityEngine.VRTextureUsage vrUsage = renderTextureDescriptor.vrUsage;
			// The VR usage enum is pushed through ToLua's enum path like the other enum getters.
			ToLua.Push(L, vrUsage);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index vrUsage on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Only getter for flags, since Register gives it no setter; scripts can inspect the creation
	/// flags but cannot assign them directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_flags(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			UnityEngine.RenderTextureCreationFlags flags = renderTextureDescriptor.flags;
			ToLua.Push(L, flags);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flags on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_memoryless(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			UnityEngine.RenderTextureMemoryless memoryless = renderTextureDescriptor.memoryless;
			// Pushes the memoryless mode enum; it can be set through set_memoryless below.
			ToLua.Push(L, memoryless);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index memoryless on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_useMipMap(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			bool useMipMap = renderTextureDescriptor.useMipMap;
			// Returns the mipmap flag as a Lua boolean.
			LuaDLL.lua_pushboolean(L, useMipMap);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index useMipMap on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_autoGenerateMips(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			bool autoGenerateMips = renderTextureDescriptor.autoGenerateMips;
			// Returns the automatic mip generation flag as a Lua boolean.
			LuaDLL.lua_pushboolean(L, autoGenerateMips);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoGenerateMips on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_enableRandomWrite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			bool enableRandomWrite = renderTextureDescriptor.enableRandomWrite;
			// Returns the random-write flag as a Lua boolean.
			LuaDLL.lua_pushboolean(L, enableRandomWrite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index enableRandomWrite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bindMS(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			bool bindMS = renderTextureDescriptor.bindMS;
			// Returns the bindMS flag as a Lua boolean.
			LuaDLL.lua_pushboolean(L, bindMS);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index bindMS on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_useDynamicScale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			bool useDynamicScale = renderTextureDescriptor.useDynamicScale;
			// Last getter; same read-copy-push pattern and error handling as the others.
			LuaDLL.lua_pushboolean(L, useDynamicScale);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index useDynamicScale on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for width: Lua calls it with the descriptor in slot 1 and the new value in slot 2,
	/// and it returns 0 because an assignment yields no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_width(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The unboxed descriptor is a separate copy, so assigning to it alone would leave the
			// Lua-side value untouched.
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// A non-number in slot 2 raises a Lua error; fractional values truncate, so assigning
			// 511.7 stores 511.
			int width = (int)LuaDLL.luaL_checknumber(L, 2);
			renderTextureDescriptor.width = width;
			// Writes the changed copy back into stack slot 1; without this step the width
			// assignment would be lost with the local copy.
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index width on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_height(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// Read and truncated the same way as width before being stored in the copy.
			int height = (int)LuaDLL.luaL_checknumber(L, 2);
			renderTextureDescriptor.height = height;
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index height on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_msaaSamples(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// No range check is made here; any number is truncated and stored as the sample count.
			int msaaSamples = (int)LuaDLL.luaL_checknumber(L, 2);
			renderTextureDescriptor.msaaSamples = msaaSamples;
			// Write-back is needed here as in every setter, because the descriptor is a value
			// type.
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index msaaSamples on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_volumeDepth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// The volume depth is taken from slot 2 as a checked number and truncated to int.
			int volumeDepth = (int)LuaDLL.luaL_checknumber(L, 2);
			renderTextureDescriptor.volumeDepth = volumeDepth;
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index volumeDepth on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mipCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// Stores the truncated mip count; the write-back below is what makes it visible to
			// Lua.
			int mipCount = (int)LuaDLL.luaL_checknumber(L, 2);
			renderTextureDescriptor.mipCount = mipCount;
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mipCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_graphicsFormat(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// CheckObject raises a Lua error if slot 2 is not a GraphicsFormat, so only that enum
			// type is accepted.
			UnityEngine.Experimental.Rendering.GraphicsFormat graphicsFormat = (UnityEngine.Experimental.Rendering.GraphicsFormat)ToLua.CheckObject(L, 2, typeof(UnityEngine.Experimental.Rendering.GraphicsFormat));
			renderTextureDescriptor.graphicsFormat = graphicsFormat;
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index graphicsFormat on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stencilFormat(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// Enum setters check slot 2 against the exact enum type before casting, so a plain Lua
			// number is rejected if ToLua does not treat it as that enum.
			UnityEngine.Experimental.Rendering.GraphicsFormat stencilFormat = (UnityEngine.Experimental.Rendering.GraphicsFormat)ToLua.CheckObject(L, 2, typeof(UnityEngine.Experimental.Rendering.GraphicsFormat));
			renderTextureDescriptor.stencilFormat = stencilFormat;
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index stencilFormat on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_depthStencilFormat(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// Accepts a GraphicsFormat for the depth-stencil format, the same type the constructor
			// overloads take.
			UnityEngine.Experimental.Rendering.GraphicsFormat depthStencilFormat = (UnityEngine.Experimental.Rendering.GraphicsFormat)ToLua.CheckObject(L, 2, typeof(UnityEngine.Experimental.Rendering.GraphicsFormat));
			renderTextureDescriptor.depthStencilFormat = depthStencilFormat;
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index depthStencilFormat on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_colorFormat(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// Expects a RenderTextureFormat; a GraphicsFormat passed here fails the type check
			// even though both describe formats.
			UnityEngine.RenderTextureFormat colorFormat = (UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 2, typeof(UnityEngine.RenderTextureFormat));
			renderTextureDescriptor.colorFormat = colorFormat;
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index colorFormat on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sRGB(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// luaL_checkboolean requires a boolean in slot 2; a non-boolean raises a Lua error
			// instead of being coerced.
			bool sRGB = LuaDLL.luaL_checkboolean(L, 2);
			renderTextureDescriptor.sRGB = sRGB;
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index sRGB on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_depthBufferBits(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// The depth bit count is read as a checked number and truncated, e.g. 24.0 becomes 24.
			int depthBufferBits = (int)LuaDLL.luaL_checknumber(L, 2);
			renderTextureDescriptor.depthBufferBits = depthBufferBits;
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index depthBufferBits on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dimension(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// The dimension must be a TextureDimension enum value, or CheckObject raises an error.
			UnityEngine.Rendering.TextureDimension dimension = (UnityEngine.Rendering.TextureDimension)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.TextureDimension));
			renderTextureDescriptor.dimension = dimension;
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dimension on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_shadowSamplingMode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// Slot 2 must hold a ShadowSamplingMode; the checked value is then written back
			// through SetBack.
			UnityEngine.Rendering.ShadowSamplingMode shadowSamplingMode = (UnityEngine.Rendering.ShadowSamplingMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.ShadowSamplingMode));
			renderTextureDescriptor.shadowSamplingMode = shadowSamplingMode;
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index shadowSamplingMode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_vrUsage(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// Accepts only a VRTextureUsage for slot 2.
			UnityEngine.VRTextureUsage vrUsage = (UnityEngine.VRTextureUsage)ToLua.CheckObject(L, 2, typeof(UnityEngine.VRTextureUsage));
			renderTextureDescriptor.vrUsage = vrUsage;
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index vrUsage on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_memoryless(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// Accepts only a RenderTextureMemoryless value; this is settable even though flags has
			// no setter.
			UnityEngine.RenderTextureMemoryless memoryless = (UnityEngine.RenderTextureMemoryless)ToLua.CheckObject(L, 2, typeof(UnityEngine.RenderTextureMemoryless));
			renderTextureDescriptor.memoryless = memoryless;
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index memoryless on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_useMipMap(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// The mipmap flag must be given as a Lua boolean.
			bool useMipMap = LuaDLL.luaL_checkboolean(L, 2);
			renderTextureDescriptor.useMipMap = useMipMap;
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index useMipMap on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_autoGenerateMips(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// Stores the checked boolean, then writes the copy back to slot 1.
			bool autoGenerateMips = LuaDLL.luaL_checkboolean(L, 2);
			renderTextureDescriptor.autoGenerateMips = autoGenerateMips;
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoGenerateMips on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enableRandomWrite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// Same boolean check and write-back pattern as the other flag setters.
			bool enableRandomWrite = LuaDLL.luaL_checkboolean(L, 2);
			renderTextureDescriptor.enableRandomWrite = enableRandomWrite;
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index enableRandomWrite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bindMS(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// Slot 2 must be a boolean; the updated copy replaces the value in slot 1.
			bool bindMS = LuaDLL.luaL_checkboolean(L, 2);
			renderTextureDescriptor.bindMS = bindMS;
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index bindMS on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_useDynamicScale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RenderTextureDescriptor renderTextureDescriptor = (UnityEngine.RenderTextureDescriptor)obj;
			// Last setter; like the others it returns 0, and any exception, including a failed
			// unboxing of slot 1, is reported with the useDynamicScale nil-index message.
			bool useDynamicScale = LuaDLL.luaL_checkboolean(L, 2);
			renderTextureDescriptor.useDynamicScale = useDynamicScale;
			ToLua.SetBack(L, 1, renderTextureDescriptor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index useDynamicScale on a nil value");
		}
		return result;
	}
}
