/*
 * Exposes Unity's Graphics.DrawProceduralIndirect to Lua by choosing one engine overload from how
 * many values the Lua caller passed and which types sit from the fourth slot on. Slots 1 to 3 are
 * always read as material, bounds and topology. The later slots choose a GraphicsBuffer or
 * ComputeBuffer, an optional second buffer, and then offset, camera, property block, shadow mode,
 * receive-shadows flag and layer. Parameters the caller leaves off get fixed defaults: offset 0,
 * no camera, no property block, ShadowCastingMode.On, receiving shadows, layer 0. Branches are
 * tried top to bottom and the first match wins; no match, or any thrown exception, becomes a Lua
 * error.
 */
using System;
using LuaInterface;
using UnityEngine;

public partial class UnityEngine_GraphicsWrap {
	/// <summary>
	/// The attribute lets AOT-compiled builds hand this static method to the native Lua side as a
	/// LuaCSFunction pointer, so it has to stay static with exactly this signature.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawProceduralIndirect(IntPtr L) {
		// Everything runs inside the try so no managed exception escapes into the native Lua
		// caller; the catch at the end turns it into a Lua error instead.
		try {
			// Since this runs as a Lua C function, the stack holds only the call's arguments, so
			// the top index is the argument count. For example, a Lua call with material, bounds,
			// topology and buffer gives 4. This count is the first key of the dispatch.
			int count = LuaDLL.lua_gettop(L);

			// Branch tests start at slot 4 because slots 1 to 3 are never part of a test. They are
			// validated by the reads inside the branch, so a bad material or topology fails there
			// instead of falling through to another branch. With four arguments, a GraphicsBuffer
			// is tried before a ComputeBuffer.
			if (count == 4 && TypeChecker.CheckTypes<GraphicsBuffer>(L, 4))
			{
				// This is a checking read, so a slot-1 value that is not a Material ends in an
				// error rather than a silently wrong draw.
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				// Bounds is a struct built from the Lua-side value in slot 2, and no branch test
				// ever inspects it.
				Bounds arg1 = ToLua.ToBounds(L, 2);
				// The enum comes back boxed from the type-checked read and is unboxed by the cast.
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				// This is an unchecked read that relies on the type test in the branch condition
				// having already accepted slot 4 as a GraphicsBuffer.
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.ToObject(L, 4);
				// The omitted parameters take the defaults used throughout: offset 0, null camera,
				// null property block, shadows cast On, shadows received, layer 0.
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,0,null,null,UnityEngine.Rendering.ShadowCastingMode.On,true,0);
				// A zero return tells Lua the call produced no results.
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<ComputeBuffer>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				ComputeBuffer arg3 = (ComputeBuffer)ToLua.ToObject(L, 4);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,0,null,null,UnityEngine.Rendering.ShadowCastingMode.On,true,0);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<GraphicsBuffer, int>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.ToObject(L, 4);
				// lua_tonumber yields a double, and the cast truncates toward zero. So 2.9 becomes
				// 2 and -1.5 becomes -1 before reaching the engine.
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,null,null,UnityEngine.Rendering.ShadowCastingMode.On,true,0);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<ComputeBuffer, int>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				ComputeBuffer arg3 = (ComputeBuffer)ToLua.ToObject(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,null,null,UnityEngine.Rendering.ShadowCastingMode.On,true,0);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<GraphicsBuffer, UnityEngine.ComputeBuffer>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.ToObject(L, 4);
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				// The extra 0 after the second buffer fills the offset, so this call has one more
				// parameter than the single-buffer calls.
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,0,null,null,UnityEngine.Rendering.ShadowCastingMode.On,true,0);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<GraphicsBuffer, GraphicsBuffer>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.ToObject(L, 4);
				GraphicsBuffer arg4 = (GraphicsBuffer)ToLua.ToObject(L, 5);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,0,null,null,UnityEngine.Rendering.ShadowCastingMode.On,true,0);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<GraphicsBuffer, int, Camera>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.ToObject(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera arg5 = (Camera)ToLua.ToObject(L, 6);
				// Slot 6 supplies the camera while the property block stays null.
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,null,UnityEngine.Rendering.ShadowCastingMode.On,true,0);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<ComputeBuffer, int, Camera>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				ComputeBuffer arg3 = (ComputeBuffer)ToLua.ToObject(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera arg5 = (Camera)ToLua.ToObject(L, 6);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,null,UnityEngine.Rendering.ShadowCastingMode.On,true,0);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<GraphicsBuffer, GraphicsBuffer, int>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.ToObject(L, 4);
				UnityEngine.GraphicsBuffer arg4 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 5);
				// The same truncation applies as with the other offsets. For example, 4.5 becomes
				// 4.
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,null,null,UnityEngine.Rendering.ShadowCastingMode.On,true,0);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<GraphicsBuffer, UnityEngine.ComputeBuffer, int>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.ToObject(L, 4);
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,null,null,UnityEngine.Rendering.ShadowCastingMode.On,true,0);
				return 0;
			}
			else if (count == 7 && TypeChecker.CheckTypes<ComputeBuffer, int, Camera, MaterialPropertyBlock>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				ComputeBuffer arg3 = (ComputeBuffer)ToLua.ToObject(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera arg5 = (Camera)ToLua.ToObject(L, 6);
				// The property block passes through as read, and its type was confirmed by the
				// branch test.
				MaterialPropertyBlock arg6 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,UnityEngine.Rendering.ShadowCastingMode.On,true,0);
				return 0;
			}
			else if (count == 7 && TypeChecker.CheckTypes<GraphicsBuffer, int, Camera, MaterialPropertyBlock>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.ToObject(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera arg5 = (Camera)ToLua.ToObject(L, 6);
				MaterialPropertyBlock arg6 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,UnityEngine.Rendering.ShadowCastingMode.On,true,0);
				return 0;
			}
			else if (count == 7 && TypeChecker.CheckTypes<GraphicsBuffer, GraphicsBuffer, int, Camera>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.ToObject(L, 4);
				GraphicsBuffer arg4 = (GraphicsBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				Camera arg6 = (Camera)ToLua.ToObject(L, 7);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,null,UnityEngine.Rendering.ShadowCastingMode.On,true,0);
				return 0;
			}
			else if (count == 7 && TypeChecker.CheckTypes<GraphicsBuffer, UnityEngine.ComputeBuffer, int, UnityEngine.Camera>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.ToObject(L, 4);
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				Camera arg6 = (Camera)ToLua.ToObject(L, 7);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,null,UnityEngine.Rendering.ShadowCastingMode.On,true,0);
				return 0;
			}
			else if (count == 8 && TypeChecker.CheckTypes<GraphicsBuffer, int, Camera, MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.ToObject(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera arg5 = (Camera)ToLua.ToObject(L, 6);
				MaterialPropertyBlock arg6 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				// The enum value is fetched unchecked and unboxed by the cast, relying on the
				// branch test for its type.
				UnityEngine.Rendering.ShadowCastingMode arg7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,true,0);
				return 0;
			}
			else if (count == 8 && TypeChecker.CheckTypes<ComputeBuffer, int, Camera, MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				ComputeBuffer arg3 = (ComputeBuffer)ToLua.ToObject(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera arg5 = (Camera)ToLua.ToObject(L, 6);
				MaterialPropertyBlock arg6 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode arg7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,true,0);
				return 0;
			}
			else if (count == 8 && TypeChecker.CheckTypes<GraphicsBuffer, GraphicsBuffer, int, Camera, MaterialPropertyBlock>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.ToObject(L, 4);
				GraphicsBuffer arg4 = (GraphicsBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				Camera arg6 = (Camera)ToLua.ToObject(L, 7);
				MaterialPropertyBlock arg7 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,UnityEngine.Rendering.ShadowCastingMode.On,true,0);
				return 0;
			}
			else if (count == 8 && TypeChecker.CheckTypes<GraphicsBuffer, UnityEngine.ComputeBuffer, int, UnityEngine.Camera, MaterialPropertyBlock>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.ToObject(L, 4);
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				Camera arg6 = (Camera)ToLua.ToObject(L, 7);
				MaterialPropertyBlock arg7 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,UnityEngine.Rendering.ShadowCastingMode.On,true,0);
				return 0;
			}
			else if (count == 9 && TypeChecker.CheckTypes<GraphicsBuffer, int, Camera, MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.ToObject(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera arg5 = (Camera)ToLua.ToObject(L, 6);
				MaterialPropertyBlock arg6 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode arg7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				// This follows Lua truthiness, where only nil and false read as false. The branch
				// test has already required a boolean here.
				bool arg8 = LuaDLL.lua_toboolean(L, 9);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8,0);
				return 0;
			}
			else if (count == 9 && TypeChecker.CheckTypes<ComputeBuffer, int, Camera, MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				ComputeBuffer arg3 = (ComputeBuffer)ToLua.ToObject(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera arg5 = (Camera)ToLua.ToObject(L, 6);
				MaterialPropertyBlock arg6 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode arg7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				bool arg8 = LuaDLL.lua_toboolean(L, 9);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8,0);
				return 0;
			}
			else if (count == 9 && TypeChecker.CheckTypes<GraphicsBuffer, GraphicsBuffer, int, Camera, MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.ToObject(L, 4);
				GraphicsBuffer arg4 = (GraphicsBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				Camera arg6 = (Camera)ToLua.ToObject(L, 7);
				MaterialPropertyBlock arg7 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Rendering.ShadowCastingMode arg8 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 9);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8,true,0);
				return 0;
			}
			else if (count == 9 && TypeChecker.CheckTypes<GraphicsBuffer, UnityEngine.ComputeBuffer, int, UnityEngine.Camera, MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.ToObject(L, 4);
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				Camera arg6 = (Camera)ToLua.ToObject(L, 7);
				MaterialPropertyBlock arg7 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Rendering.ShadowCastingMode arg8 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 9);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8,true,0);
				return 0;
			}
			else if (count == 10 && TypeChecker.CheckTypes<GraphicsBuffer, int, Camera, MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool, int>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.ToObject(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera arg5 = (Camera)ToLua.ToObject(L, 6);
				MaterialPropertyBlock arg6 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode arg7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				bool arg8 = LuaDLL.lua_toboolean(L, 9);
				// The layer number is truncated like the offsets. For example, 8.0 becomes layer
				// 8.
				int arg9 = (int)LuaDLL.lua_tonumber(L, 10);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8,arg9);
				return 0;
			}
			else if (count == 10 && TypeChecker.CheckTypes<ComputeBuffer, int, Camera, MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool, int>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				ComputeBuffer arg3 = (ComputeBuffer)ToLua.ToObject(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera arg5 = (Camera)ToLua.ToObject(L, 6);
				MaterialPropertyBlock arg6 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode arg7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				bool arg8 = LuaDLL.lua_toboolean(L, 9);
				int arg9 = (int)LuaDLL.lua_tonumber(L, 10);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8,arg9);
				return 0;
			}
			else if (count == 10 && TypeChecker.CheckTypes<GraphicsBuffer, GraphicsBuffer, int, Camera, MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.ToObject(L, 4);
				GraphicsBuffer arg4 = (GraphicsBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				Camera arg6 = (Camera)ToLua.ToObject(L, 7);
				MaterialPropertyBlock arg7 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Rendering.ShadowCastingMode arg8 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 9);
				bool arg9 = LuaDLL.lua_toboolean(L, 10);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8,arg9,0);
				return 0;
			}
			else if (count == 10 && TypeChecker.CheckTypes<GraphicsBuffer, UnityEngine.ComputeBuffer, int, UnityEngine.Camera, MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool>(L, 4))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.ToObject(L, 4);
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				Camera arg6 = (Camera)ToLua.ToObject(L, 7);
				MaterialPropertyBlock arg7 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Rendering.ShadowCastingMode arg8 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 9);
				bool arg9 = LuaDLL.lua_toboolean(L, 10);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8,arg9,0);
				return 0;
			}
			else if (count == 11 && TypeChecker.CheckTypes<ComputeBuffer, int, Camera, MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool, int>(L, 5))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				// Unlike the other branches, this checking read with typeof is what actually
				// validates slot 4, because no branch condition covers it.
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.CheckObject(L, 4, typeof(GraphicsBuffer));
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				Camera arg6 = (Camera)ToLua.ToObject(L, 7);
				MaterialPropertyBlock arg7 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Rendering.ShadowCastingMode arg8 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 9);
				bool arg9 = LuaDLL.lua_toboolean(L, 10);
				// The last slot gives the layer for the full two-buffer call.
				int arg10 = (int)LuaDLL.lua_tonumber(L, 11);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8,arg9,arg10);
				return 0;
			}
			else if (count == 11 && TypeChecker.CheckTypes<GraphicsBuffer, int, Camera, MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, bool, int>(L, 5))
			{
				Material arg0 = (Material)ToLua.CheckObject<Material>(L, 1);
				Bounds arg1 = ToLua.ToBounds(L, 2);
				MeshTopology arg2 = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
				GraphicsBuffer arg3 = (GraphicsBuffer)ToLua.CheckObject(L, 4, typeof(GraphicsBuffer));
				GraphicsBuffer arg4 = (GraphicsBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				Camera arg6 = (Camera)ToLua.ToObject(L, 7);
				MaterialPropertyBlock arg7 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				UnityEngine.Rendering.ShadowCastingMode arg8 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 9);
				bool arg9 = LuaDLL.lua_toboolean(L, 10);
				int arg10 = (int)LuaDLL.lua_tonumber(L, 11);
				Graphics.DrawProceduralIndirect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8,arg9,arg10);
				return 0;
			}
			// This line is reached when no branch matched, for example with three arguments,
			// twelve arguments, or a string in slot 5 of a five-argument call. The return value
			// exists only to satisfy the int signature.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawProceduralIndirect");
		}
		catch(Exception e) {
			// Exceptions from a cast, a checking read or the engine call itself are turned into a
			// Lua error here instead of unwinding through native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
