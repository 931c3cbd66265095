/*
 * Exposes Unity's Graphics.DrawMeshInstanced to Lua scripts through a ToLua binding function. When
 * Lua calls it, the function counts the values on the Lua stack and picks the one overload whose
 * arity and argument types match. It then converts each stack slot into its C# value and forwards
 * the call to Unity. Overloads come in pairs: one takes the transforms as a Matrix4x4 array
 * followed by an instance count, the other takes a List of Matrix4x4 with no count, so at equal
 * arity the pair differ in which types follow slot 4. Nothing is returned to Lua, and any C#
 * exception is turned into a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections.Generic;
using Rendering = UnityEngine.Rendering;

public partial class UnityEngine_GraphicsWrap
{
	/// <summary>
	/// The attribute marks this static method as callable from native code, which ahead-of-time
	/// compiled platforms need before a managed method can be handed to Lua as a C function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawMeshInstanced(IntPtr L)
	{
		// The try block keeps managed exceptions from unwinding into the native Lua runtime; the
		// catch at the end converts them instead.
		try
		{
			// Lua arguments sit at stack indices 1 through count, so count is the number of values
			// the script passed and is the first key of the dispatch.
			int count = LuaDLL.lua_gettop(L);

			// Slots 1 to 3 (mesh, submesh index, material) are the same in every overload, so only
			// slots from 4 on are tested to choose a branch; with 4 arguments, slot 4 alone
			// decides between the array form and the List form.
			if (count == 4 && TypeChecker.CheckTypes<Matrix4x4[]>(L, 4))
			{
				// The first three slots are read with Check calls in every branch, which raise a
				// Lua error on a wrong type, because the CheckTypes test above does not cover
				// them.
				Mesh arg0 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				// Lua numbers arrive as doubles and the cast truncates toward zero, so a submesh
				// index of 1.9 becomes 1.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material arg2 = (Material)ToLua.CheckObject<Material>(L, 3);
				// From slot 4 on, values are read with To calls, relying on the CheckTypes match
				// above rather than checking them again.
				Matrix4x4[] arg3 = ToLua.ToStructArray<Matrix4x4>(L, 4);
				UnityEngine.Graphics.DrawMeshInstanced(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<List<Matrix4x4>>(L, 4))
			{
				Mesh arg0 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material arg2 = (Material)ToLua.CheckObject<Material>(L, 3);
				// The List is the object stored in slot 4, cast directly; no per-element
				// conversion happens here, unlike the array branches.
				List<Matrix4x4> arg3 = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				UnityEngine.Graphics.DrawMeshInstanced(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<Matrix4x4[], System.Int32>(L, 4))
			{
				Mesh arg0 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material arg2 = (Material)ToLua.CheckObject<Material>(L, 3);
				Matrix4x4[] arg3 = ToLua.ToStructArray<Matrix4x4>(L, 4);
				// Instance count for the array overload; like the submesh index it is truncated
				// from a Lua number, so 10.0 gives 10.
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				UnityEngine.Graphics.DrawMeshInstanced(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<List<Matrix4x4>, MaterialPropertyBlock>(L, 4))
			{
				Mesh arg0 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material arg2 = (Material)ToLua.CheckObject<Material>(L, 3);
				List<Matrix4x4> arg3 = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				MaterialPropertyBlock arg4 = (MaterialPropertyBlock)ToLua.ToObject(L, 5);
				UnityEngine.Graphics.DrawMeshInstanced(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<Matrix4x4[], System.Int32, MaterialPropertyBlock>(L, 4))
			{
				Mesh arg0 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material arg2 = (Material)ToLua.CheckObject<Material>(L, 3);
				Matrix4x4[] arg3 = ToLua.ToStructArray<Matrix4x4>(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				MaterialPropertyBlock arg5 = (MaterialPropertyBlock)ToLua.ToObject(L, 6);
				UnityEngine.Graphics.DrawMeshInstanced(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<List<Matrix4x4>, MaterialPropertyBlock, Rendering.ShadowCastingMode>(L, 4))
			{
				Mesh arg0 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material arg2 = (Material)ToLua.CheckObject<Material>(L, 3);
				List<Matrix4x4> arg3 = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				MaterialPropertyBlock arg4 = (MaterialPropertyBlock)ToLua.ToObject(L, 5);
				Rendering.ShadowCastingMode arg5 = (Rendering.ShadowCastingMode)ToLua.ToObject(L, 6);
				UnityEngine.Graphics.DrawMeshInstanced(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 7 && TypeChecker.CheckTypes<Matrix4x4[], System.Int32, MaterialPropertyBlock, Rendering.ShadowCastingMode>(L, 4))
			{
				Mesh arg0 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material arg2 = (Material)ToLua.CheckObject<Material>(L, 3);
				Matrix4x4[] arg3 = ToLua.ToStructArray<Matrix4x4>(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				MaterialPropertyBlock arg5 = (MaterialPropertyBlock)ToLua.ToObject(L, 6);
				Rendering.ShadowCastingMode arg6 = (Rendering.ShadowCastingMode)ToLua.ToObject(L, 7);
				UnityEngine.Graphics.DrawMeshInstanced(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else if (count == 7 && TypeChecker.CheckTypes<List<Matrix4x4>, MaterialPropertyBlock, Rendering.ShadowCastingMode, System.Boolean>(L, 4))
			{
				Mesh arg0 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material arg2 = (Material)ToLua.CheckObject<Material>(L, 3);
				List<Matrix4x4> arg3 = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				MaterialPropertyBlock arg4 = (MaterialPropertyBlock)ToLua.ToObject(L, 5);
				Rendering.ShadowCastingMode arg5 = (Rendering.ShadowCastingMode)ToLua.ToObject(L, 6);
				// lua_toboolean follows Lua truthiness: only nil and false give false, any other
				// value gives true.
				bool arg6 = LuaDLL.lua_toboolean(L, 7);
				UnityEngine.Graphics.DrawMeshInstanced(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else if (count == 8 && TypeChecker.CheckTypes<Matrix4x4[], System.Int32, MaterialPropertyBlock, Rendering.ShadowCastingMode, System.Boolean>(L, 4))
			{
				Mesh arg0 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material arg2 = (Material)ToLua.CheckObject<Material>(L, 3);
				Matrix4x4[] arg3 = ToLua.ToStructArray<Matrix4x4>(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				MaterialPropertyBlock arg5 = (MaterialPropertyBlock)ToLua.ToObject(L, 6);
				Rendering.ShadowCastingMode arg6 = (Rendering.ShadowCastingMode)ToLua.ToObject(L, 7);
				bool arg7 = LuaDLL.lua_toboolean(L, 8);
				UnityEngine.Graphics.DrawMeshInstanced(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				return 0;
			}
			else if (count == 8 && TypeChecker.CheckTypes<List<Matrix4x4>, MaterialPropertyBlock, Rendering.ShadowCastingMode, System.Boolean, System.Int32>(L, 4))
			{
				Mesh arg0 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material arg2 = (Material)ToLua.CheckObject<Material>(L, 3);
				List<Matrix4x4> arg3 = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				MaterialPropertyBlock arg4 = (MaterialPropertyBlock)ToLua.ToObject(L, 5);
				Rendering.ShadowCastingMode arg5 = (Rendering.ShadowCastingMode)ToLua.ToObject(L, 6);
				bool arg6 = LuaDLL.lua_toboolean(L, 7);
				int arg7 = (int)LuaDLL.lua_tonumber(L, 8);
				UnityEngine.Graphics.DrawMeshInstanced(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				return 0;
			}
			else if (count == 9 && TypeChecker.CheckTypes<Matrix4x4[], System.Int32, MaterialPropertyBlock, Rendering.ShadowCastingMode, System.Boolean, System.Int32>(L, 4))
			{
				Mesh arg0 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material arg2 = (Material)ToLua.CheckObject<Material>(L, 3);
				Matrix4x4[] arg3 = ToLua.ToStructArray<Matrix4x4>(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				MaterialPropertyBlock arg5 = (MaterialPropertyBlock)ToLua.ToObject(L, 6);
				Rendering.ShadowCastingMode arg6 = (Rendering.ShadowCastingMode)ToLua.ToObject(L, 7);
				bool arg7 = LuaDLL.lua_toboolean(L, 8);
				int arg8 = (int)LuaDLL.lua_tonumber(L, 9);
				UnityEngine.Graphics.DrawMeshInstanced(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				return 0;
			}
			else if (count == 9 && TypeChecker.CheckTypes<List<Matrix4x4>, MaterialPropertyBlock, Rendering.ShadowCastingMode, System.Boolean, System.Int32, Camera>(L, 4))
			{
				Mesh arg0 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material arg2 = (Material)ToLua.CheckObject<Material>(L, 3);
				List<Matrix4x4> arg3 = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				MaterialPropertyBlock arg4 = (MaterialPropertyBlock)ToLua.ToObject(L, 5);
				Rendering.ShadowCastingMode arg5 = (Rendering.ShadowCastingMode)ToLua.ToObject(L, 6);
				bool arg6 = LuaDLL.lua_toboolean(L, 7);
				int arg7 = (int)LuaDLL.lua_tonumber(L, 8);
				Camera arg8 = (Camera)ToLua.ToObject(L, 9);
				UnityEngine.Graphics.DrawMeshInstanced(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				return 0;
			}
			else if (count == 10 && TypeChecker.CheckTypes<Matrix4x4[], System.Int32, MaterialPropertyBlock, Rendering.ShadowCastingMode, System.Boolean, System.Int32, Camera>(L, 4))
			{
				Mesh arg0 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material arg2 = (Material)ToLua.CheckObject<Material>(L, 3);
				Matrix4x4[] arg3 = ToLua.ToStructArray<Matrix4x4>(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				MaterialPropertyBlock arg5 = (MaterialPropertyBlock)ToLua.ToObject(L, 6);
				Rendering.ShadowCastingMode arg6 = (Rendering.ShadowCastingMode)ToLua.ToObject(L, 7);
				bool arg7 = LuaDLL.lua_toboolean(L, 8);
				int arg8 = (int)LuaDLL.lua_tonumber(L, 9);
				Camera arg9 = (Camera)ToLua.ToObject(L, 10);
				UnityEngine.Graphics.DrawMeshInstanced(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
				return 0;
			}
			else if (count == 10 && TypeChecker.CheckTypes<List<Matrix4x4>, MaterialPropertyBlock, Rendering.ShadowCastingMode, System.Boolean, System.Int32, Camera, Rendering.LightProbeUsage>(L, 4))
			{
				Mesh arg0 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material arg2 = (Material)ToLua.CheckObject<Material>(L, 3);
				List<Matrix4x4> arg3 = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				MaterialPropertyBlock arg4 = (MaterialPropertyBlock)ToLua.ToObject(L, 5);
				Rendering.ShadowCastingMode arg5 = (Rendering.ShadowCastingMode)ToLua.ToObject(L, 6);
				bool arg6 = LuaDLL.lua_toboolean(L, 7);
				int arg7 = (int)LuaDLL.lua_tonumber(L, 8);
				Camera arg8 = (Camera)ToLua.ToObject(L, 9);
				Rendering.LightProbeUsage arg9 = (Rendering.LightProbeUsage)ToLua.ToObject(L, 10);
				UnityEngine.Graphics.DrawMeshInstanced(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
				return 0;
			}
			else if (count == 11 && TypeChecker.CheckTypes<Matrix4x4[], System.Int32, MaterialPropertyBlock, Rendering.ShadowCastingMode, System.Boolean, System.Int32, Camera, Rendering.LightProbeUsage>(L, 4))
			{
				Mesh arg0 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material arg2 = (Material)ToLua.CheckObject<Material>(L, 3);
				Matrix4x4[] arg3 = ToLua.ToStructArray<Matrix4x4>(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				MaterialPropertyBlock arg5 = (MaterialPropertyBlock)ToLua.ToObject(L, 6);
				Rendering.ShadowCastingMode arg6 = (Rendering.ShadowCastingMode)ToLua.ToObject(L, 7);
				bool arg7 = LuaDLL.lua_toboolean(L, 8);
				int arg8 = (int)LuaDLL.lua_tonumber(L, 9);
				Camera arg9 = (Camera)ToLua.ToObject(L, 10);
				Rendering.LightProbeUsage arg10 = (Rendering.LightProbeUsage)ToLua.ToObject(L, 11);
				UnityEngine.Graphics.DrawMeshInstanced(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
				return 0;
			}
			else if (count == 11 && TypeChecker.CheckTypes<List<Matrix4x4>, MaterialPropertyBlock, Rendering.ShadowCastingMode, System.Boolean, System.Int32, Camera, Rendering.LightProbeUsage, LightProbeProxyVolume>(L, 4))
			{
				Mesh arg0 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material arg2 = (Material)ToLua.CheckObject<Material>(L, 3);
				List<Matrix4x4> arg3 = (List<Matrix4x4>)ToLua.ToObject(L, 4);
				MaterialPropertyBlock arg4 = (MaterialPropertyBlock)ToLua.ToObject(L, 5);
				Rendering.ShadowCastingMode arg5 = (Rendering.ShadowCastingMode)ToLua.ToObject(L, 6);
				bool arg6 = LuaDLL.lua_toboolean(L, 7);
				int arg7 = (int)LuaDLL.lua_tonumber(L, 8);
				Camera arg8 = (Camera)ToLua.ToObject(L, 9);
				Rendering.LightProbeUsage arg9 = (Rendering.LightProbeUsage)ToLua.ToObject(L, 10);
				LightProbeProxyVolume arg10 = (LightProbeProxyVolume)ToLua.ToObject(L, 11);
				UnityEngine.Graphics.DrawMeshInstanced(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
				return 0;
			}
			else if (count == 12)
			{
				Mesh arg0 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Material arg2 = (Material)ToLua.CheckObject<Material>(L, 3);
				// CheckStructArray, unlike ToStructArray in the other array branches, validates
				// the slot before converting it, since no type test has run.
				Matrix4x4[] arg3 = ToLua.CheckStructArray<Matrix4x4>(L, 4);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
				MaterialPropertyBlock arg5 = (MaterialPropertyBlock)ToLua.CheckObject(L, 6, typeof(MaterialPropertyBlock));
				Rendering.ShadowCastingMode arg6 = (Rendering.ShadowCastingMode)ToLua.CheckObject(L, 7, typeof(Rendering.ShadowCastingMode));
				// Here the flag is read with a check call instead of by truthiness, because no
				// earlier test confirmed slot 8 holds a boolean.
				bool arg7 = LuaDLL.luaL_checkboolean(L, 8);
				int arg8 = (int)LuaDLL.luaL_checknumber(L, 9);
				Camera arg9 = (Camera)ToLua.CheckObject(L, 10, typeof(Camera));
				Rendering.LightProbeUsage arg10 = (Rendering.LightProbeUsage)ToLua.CheckObject(L, 11, typeof(Rendering.LightProbeUsage));
				LightProbeProxyVolume arg11 = (LightProbeProxyVolume)ToLua.CheckObject(L, 12, typeof(LightProbeProxyVolume));
				// Forwards all twelve values to the overload that also takes a
				// LightProbeProxyVolume.
				UnityEngine.Graphics.DrawMeshInstanced(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11);
				return 0;
			}
			// Reached when no branch matched: fewer than 4 or more than 12 arguments, or types in
			// slots 4 onward that fit none of the overloads; the message names the Unity method so
			// the Lua script can tell which call failed.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMeshInstanced");
		}
		catch (Exception e)
		{
			// Exceptions thrown while converting arguments or inside the Unity call are handed to
			// toluaL_exception, which reports them to Lua as an error; its return value is what
			// the binding passes back to the Lua runtime.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
