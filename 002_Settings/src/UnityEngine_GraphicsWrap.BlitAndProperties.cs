/*
 * Lets Lua scripts call static members of UnityEngine.Graphics through C callbacks on a Lua state
 * L. Each callback reads its arguments from the Lua stack, picks a matching Graphics overload by
 * argument count and types, and calls it. It returns how many values it pushed back to Lua: 1 for
 * the getters, 0 for the Blit calls and the setter. A bad call is raised as a Lua error instead of
 * letting a .NET exception pass back into native code.
 */
using System;
using LuaInterface;
using UnityEngine;

public partial class UnityEngine_GraphicsWrap
{
	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be handed to native Lua as a
	/// function pointer under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Blit(IntPtr L)
	{
		try
		{
			// The number of arguments on the stack; slot 1 is always the source texture.
			int num = LuaDLL.lua_gettop(L);
			// Branches are tried in order, and the first match wins. Only slots 2 onward are
			// type-tested here. Slot 1 goes through CheckObject, which raises a Lua error if it is
			// not a Texture. Slot 2 can use the unchecked ToObject because its type was just
			// verified.
			if (num == 2 && TypeChecker.CheckTypes<RenderTexture>(L, 2))
			{
				Texture source = (Texture)ToLua.CheckObject<Texture>(L, 1);
				RenderTexture dest = (RenderTexture)ToLua.ToObject(L, 2);
				UnityEngine.Graphics.Blit(source, dest);
				return 0;
			}
			if (num == 2 && TypeChecker.CheckTypes<Material>(L, 2))
			{
				Texture source2 = (Texture)ToLua.CheckObject<Texture>(L, 1);
				Material mat = (Material)ToLua.ToObject(L, 2);
				UnityEngine.Graphics.Blit(source2, mat);
				return 0;
			}
			// Two three-argument forms are told apart by slots 2–3. For example, (tex, mat, 0)
			// goes here, while (tex, rt, mat) falls to the next branch.
			if (num == 3 && TypeChecker.CheckTypes<Material, int>(L, 2))
			{
				Texture source3 = (Texture)ToLua.CheckObject<Texture>(L, 1);
				Material mat2 = (Material)ToLua.ToObject(L, 2);
				int pass = (int)LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Graphics.Blit(source3, mat2, pass);
				return 0;
			}
			if (num == 3 && TypeChecker.CheckTypes<RenderTexture, Material>(L, 2))
			{
				Texture source4 = (Texture)ToLua.CheckObject<Texture>(L, 1);
				RenderTexture dest2 = (RenderTexture)ToLua.ToObject(L, 2);
				Material mat3 = (Material)ToLua.ToObject(L, 3);
				UnityEngine.Graphics.Blit(source4, dest2, mat3);
				return 0;
			}
			// The four-argument forms differ only in the types of slots 2–4. For example, (tex,
			// rt, 0, 1) matches this branch, and (tex, rt, mat, 1) only matches the later
			// RenderTexture/Material/int check.
			if (num == 4 && TypeChecker.CheckTypes<RenderTexture, int, int>(L, 2))
			{
				Texture source5 = (Texture)ToLua.CheckObject<Texture>(L, 1);
				RenderTexture dest3 = (RenderTexture)ToLua.ToObject(L, 2);
				// lua_tonumber yields a double, and the int cast truncates toward zero, so 1.9
				// becomes 1.
				int depthBuffer = (int)LuaDLL.lua_tonumber(L, 3);
				int pass2 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Graphics.Blit(source5, dest3, depthBuffer, pass2);
				return 0;
			}
			if (num == 4 && TypeChecker.CheckTypes<Material, int, int>(L, 2))
			{
				Texture source6 = (Texture)ToLua.CheckObject<Texture>(L, 1);
				Material mat4 = (Material)ToLua.ToObject(L, 2);
				int depthBuffer2 = (int)LuaDLL.lua_tonumber(L, 3);
				int pass3 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Graphics.Blit(source6, mat4, depthBuffer2, pass3);
				return 0;
			}
			if (num == 4 && TypeChecker.CheckTypes<RenderTexture, Material, int>(L, 2))
			{
				Texture source7 = (Texture)ToLua.CheckObject<Texture>(L, 1);
				RenderTexture dest4 = (RenderTexture)ToLua.ToObject(L, 2);
				Material mat5 = (Material)ToLua.ToObject(L, 3);
				int pass4 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Graphics.Blit(source7, dest4, mat5, pass4);
				return 0;
			}
			if (num == 4 && TypeChecker.CheckTypes<RenderTexture, Vector2, Vector2>(L, 2))
			{
				Texture source8 = (Texture)ToLua.CheckObject<Texture>(L, 1);
				RenderTexture dest5 = (RenderTexture)ToLua.ToObject(L, 2);
				Vector2 scale = ToLua.ToVector2(L, 3);
				Vector2 offset = ToLua.ToVector2(L, 4);
				UnityEngine.Graphics.Blit(source8, dest5, scale, offset);
				return 0;
			}
			// Five and six arguments each map to one overload, so there is no type pre-check.
			// CheckObject and luaL_checknumber raise the Lua error themselves for a wrong type.
			if (num == 5)
			{
				Texture source9 = (Texture)ToLua.CheckObject<Texture>(L, 1);
				RenderTexture dest6 = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 2);
				Material mat6 = (Material)ToLua.CheckObject<Material>(L, 3);
				int depthBuffer3 = (int)LuaDLL.luaL_checknumber(L, 4);
				int pass5 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.Graphics.Blit(source9, dest6, mat6, depthBuffer3, pass5);
				return 0;
			}
			if (num == 6)
			{
				Texture source10 = (Texture)ToLua.CheckObject<Texture>(L, 1);
				RenderTexture dest7 = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 2);
				Vector2 scale2 = ToLua.ToVector2(L, 3);
				Vector2 offset2 = ToLua.ToVector2(L, 4);
				int mipLevel = (int)LuaDLL.luaL_checknumber(L, 5);
				int slice = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.Graphics.Blit(source10, dest7, scale2, offset2, mipLevel, slice);
				return 0;
			}
			// Reached when no count-and-type combination above matched.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.Blit");
		}
		catch (Exception e)
		{
			// Turns any exception from argument reading or from Unity into a Lua error on L.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BlitMultiTap(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The trailing Vector2 offsets are variadic. Take the call (tex, rt, mat, 2, v1, v2):
			// num is 6, slots 1–4 pass, and 6−4 = 2 vectors are read from slot 5. If slot 4 is not
			// a number, the second branch treats every argument from slot 4 onward, num−3 of them,
			// as offsets.
			if (TypeChecker.CheckTypes<Texture, RenderTexture, Material, int>(L, 1) && TypeChecker.CheckParamsType<Vector2>(L, 5, num - 4))
			{
				Texture source = (Texture)ToLua.ToObject(L, 1);
				RenderTexture dest = (RenderTexture)ToLua.ToObject(L, 2);
				Material mat = (Material)ToLua.ToObject(L, 3);
				int nPixelOffsetCount = (int)LuaDLL.lua_tonumber(L, 4);
				Vector2[] offsets = ToLua.ToParamsObject<Vector2>(L, 5, num - 4);
				UnityEngine.Graphics.BlitMultiTap(source, dest, mat, nPixelOffsetCount, offsets);
				return 0;
			}
			if (TypeChecker.CheckTypes<Texture, RenderTexture, Material>(L, 1) && TypeChecker.CheckParamsType<Vector2>(L, 4, num - 3))
			{
				Texture source2 = (Texture)ToLua.ToObject(L, 1);
				RenderTexture dest2 = (RenderTexture)ToLua.ToObject(L, 2);
				Material mat2 = (Material)ToLua.ToObject(L, 3);
				Vector2[] offsets2 = ToLua.ToParamsObject<Vector2>(L, 4, num - 3);
				UnityEngine.Graphics.BlitMultiTap(source2, dest2, mat2, offsets2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.BlitMultiTap");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeColorGamut(IntPtr L)
	{
		try
		{
			// The enum value is boxed as Enum so the Push overload for enums is chosen.
			ToLua.Push(L, (Enum)UnityEngine.Graphics.activeColorGamut);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeTier(IntPtr L)
	{
		try
		{
			ToLua.Push(L, (Enum)UnityEngine.Graphics.activeTier);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_preserveFramebufferAlpha(IntPtr L)
	{
		try
		{
			// A C# bool maps directly to a Lua boolean.
			LuaDLL.lua_pushboolean(L, UnityEngine.Graphics.preserveFramebufferAlpha);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_minOpenGLESVersion(IntPtr L)
	{
		try
		{
			ToLua.Push(L, (Enum)UnityEngine.Graphics.minOpenGLESVersion);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeColorBuffer(IntPtr L)
	{
		try
		{
			// activeColorBuffer is a value type, so it goes through PushValue rather than the enum
			// Push used by the other getters.
			ToLua.PushValue(L, UnityEngine.Graphics.activeColorBuffer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activeDepthBuffer(IntPtr L)
	{
		try
		{
			ToLua.PushValue(L, UnityEngine.Graphics.activeDepthBuffer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_activeTier(IntPtr L)
	{
		try
		{
			// The new value is taken from stack slot 2, and CheckObject raises a Lua error if it
			// is not a GraphicsTier. Nothing is pushed back, so the method returns 0.
			UnityEngine.Graphics.activeTier = (UnityEngine.Rendering.GraphicsTier)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.GraphicsTier));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
