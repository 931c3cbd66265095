/*
 * Lets Lua scripts call the engine's indirect instanced mesh draw through one entry point that
 * chooses among eighteen overloads. The number of values on the Lua stack selects an arity from 5
 * to 13. For each arity there are two branches, told apart by a type test on the values from index
 * 5 upward: one takes a GraphicsBuffer as the argument buffer and the other a ComputeBuffer.
 * Inside the chosen branch, the first four values are read the same way every time, the trailing
 * values are converted, and the draw call is forwarded. Calls that match no branch end in a Lua
 * error, and managed exceptions are turned into Lua errors.
 */
using System;
using LuaInterface;

public partial class UnityEngine_GraphicsWrap {
	/// <summary>
	/// The attribute marks the method as a native-to-managed callback. Ahead-of-time compiled
	/// platforms need this to hand a static method to the Lua runtime as a function pointer. The
	/// method must therefore stay static and keep the LuaCSFunction shape of taking the Lua state
	/// and returning an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawMeshInstancedIndirect(IntPtr L) {
		// The whole body sits inside the try, so an exception thrown by a conversion or by the
		// engine call is handed to the catch below. Without it, the exception would propagate out
		// of a native callback.
		try {
			// The stack top equals the argument count. A call with mesh, submesh index, material,
			// bounds and buffer gives 5, and adding the int that follows the buffer gives 6. Only
			// counts 5 through 13 can reach a branch.
			int count = LuaDLL.lua_gettop(L);

			// Each test covers only the values from index 5 on; arguments 1 to 4 play no part in
			// choosing a branch. Because the branches form an else-if chain, a value that passes
			// both buffer tests for one count goes to whichever branch is listed first. That order
			// is not uniform: GraphicsBuffer comes first for 5, 6, 11 and 13, and ComputeBuffer
			// first for 7 to 10 and 12.
			if (count == 5 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer>(L, 5))
			{
				// The mesh is validated only here, after the branch has been chosen. A wrong value
				// at index 1 therefore fails inside this branch instead of falling through to the
				// invalid-arguments error at the end.
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				// luaL_checknumber raises a Lua error for a non-number, following the Lua C API.
				// The cast truncates toward zero, so 2.9 becomes submesh 2 and -0.5 becomes 0.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The material is fetched through the generic Check overload, while the mesh uses
				// the Type-argument form; both read a fixed index that the branch test does not
				// cover.
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				// The bounds are read straight into a struct value and have no separate type test
				// in this method.
				UnityEngine.Bounds arg3 = ToLua.ToBounds(L, 4);
				// A plain ToObject and cast is enough here, because CheckTypes has already
				// accepted index 5 as a GraphicsBuffer for this branch.
				UnityEngine.GraphicsBuffer arg4 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 5);
				// The first four arguments keep the same positions in every branch; only the
				// buffer type and the number of trailing values differ.
				UnityEngine.Graphics.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4);
				// Returning zero tells Lua that no results were pushed.
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer>(L, 5))
			{
				// The reads of indices 1 to 4 repeat the first branch exactly, so a change to how
				// they are read has to be made in all eighteen branches.
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, System.Int32>(L, 5))
			{
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = ToLua.ToBounds(L, 4);
				UnityEngine.GraphicsBuffer arg4 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 5);
				// lua_tonumber does not raise on bad input, so this read relies on CheckTypes
				// having matched System.Int32 at index 6. The number is truncated the same way as
				// the submesh index, so 16.0 becomes 16.
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer, System.Int32>(L, 5))
			{
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 7 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer, System.Int32, UnityEngine.MaterialPropertyBlock>(L, 5))
			{
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				// The property block is cast from the object read at index 7, whose type the
				// branch test has already checked.
				UnityEngine.MaterialPropertyBlock arg6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else if (count == 7 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, System.Int32, UnityEngine.MaterialPropertyBlock>(L, 5))
			{
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = ToLua.ToBounds(L, 4);
				UnityEngine.GraphicsBuffer arg4 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock arg6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else if (count == 8 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer, System.Int32, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode>(L, 5))
			{
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock arg6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				// The enum arrives as an object and is unboxed by the cast. This relies on the
				// type test having matched ShadowCastingMode at index 8.
				UnityEngine.Rendering.ShadowCastingMode arg7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				return 0;
			}
			else if (count == 8 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, System.Int32, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode>(L, 5))
			{
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = ToLua.ToBounds(L, 4);
				UnityEngine.GraphicsBuffer arg4 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock arg6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode arg7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				return 0;
			}
			else if (count == 9 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer, System.Int32, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, System.Boolean>(L, 5))
			{
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock arg6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode arg7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				// lua_toboolean follows Lua truthiness, where only nil and false read as false.
				System.Boolean arg8 = LuaDLL.lua_toboolean(L, 9);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				return 0;
			}
			else if (count == 9 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, System.Int32, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, System.Boolean>(L, 5))
			{
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = ToLua.ToBounds(L, 4);
				UnityEngine.GraphicsBuffer arg4 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock arg6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode arg7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				System.Boolean arg8 = LuaDLL.lua_toboolean(L, 9);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				return 0;
			}
			else if (count == 10 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer, System.Int32, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, System.Boolean, System.Int32>(L, 5))
			{
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock arg6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode arg7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				System.Boolean arg8 = LuaDLL.lua_toboolean(L, 9);
				// This int is cast from the double that Lua holds, with no range check of its own
				// here.
				int arg9 = (int)LuaDLL.lua_tonumber(L, 10);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
				return 0;
			}
			else if (count == 10 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, System.Int32, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, System.Boolean, System.Int32>(L, 5))
			{
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = ToLua.ToBounds(L, 4);
				UnityEngine.GraphicsBuffer arg4 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock arg6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode arg7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				System.Boolean arg8 = LuaDLL.lua_toboolean(L, 9);
				int arg9 = (int)LuaDLL.lua_tonumber(L, 10);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
				return 0;
			}
			else if (count == 11 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, System.Int32, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, System.Boolean, System.Int32, UnityEngine.Camera>(L, 5))
			{
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = ToLua.ToBounds(L, 4);
				UnityEngine.GraphicsBuffer arg4 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock arg6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode arg7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				System.Boolean arg8 = LuaDLL.lua_toboolean(L, 9);
				int arg9 = (int)LuaDLL.lua_tonumber(L, 10);
				// The camera is read from index 11 with no Check call, because the branch test
				// already matched its type.
				UnityEngine.Camera arg10 = (UnityEngine.Camera)ToLua.ToObject(L, 11);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
				return 0;
			}
			else if (count == 11 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer, System.Int32, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, System.Boolean, System.Int32, UnityEngine.Camera>(L, 5))
			{
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock arg6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode arg7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				System.Boolean arg8 = LuaDLL.lua_toboolean(L, 9);
				int arg9 = (int)LuaDLL.lua_tonumber(L, 10);
				UnityEngine.Camera arg10 = (UnityEngine.Camera)ToLua.ToObject(L, 11);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
				return 0;
			}
			else if (count == 12 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer, System.Int32, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, System.Boolean, System.Int32, UnityEngine.Camera, UnityEngine.Rendering.LightProbeUsage>(L, 5))
			{
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock arg6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode arg7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				System.Boolean arg8 = LuaDLL.lua_toboolean(L, 9);
				int arg9 = (int)LuaDLL.lua_tonumber(L, 10);
				UnityEngine.Camera arg10 = (UnityEngine.Camera)ToLua.ToObject(L, 11);
				// The light probe mode is unboxed from the object at index 12, just as the shadow
				// mode is at index 8.
				UnityEngine.Rendering.LightProbeUsage arg11 = (UnityEngine.Rendering.LightProbeUsage)ToLua.ToObject(L, 12);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11);
				return 0;
			}
			else if (count == 12 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, System.Int32, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, System.Boolean, System.Int32, UnityEngine.Camera, UnityEngine.Rendering.LightProbeUsage>(L, 5))
			{
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = ToLua.ToBounds(L, 4);
				UnityEngine.GraphicsBuffer arg4 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock arg6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode arg7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				System.Boolean arg8 = LuaDLL.lua_toboolean(L, 9);
				int arg9 = (int)LuaDLL.lua_tonumber(L, 10);
				UnityEngine.Camera arg10 = (UnityEngine.Camera)ToLua.ToObject(L, 11);
				UnityEngine.Rendering.LightProbeUsage arg11 = (UnityEngine.Rendering.LightProbeUsage)ToLua.ToObject(L, 12);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11);
				return 0;
			}
			else if (count == 13 && TypeChecker.CheckTypes<UnityEngine.GraphicsBuffer, System.Int32, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, System.Boolean, System.Int32, UnityEngine.Camera, UnityEngine.Rendering.LightProbeUsage, UnityEngine.LightProbeProxyVolume>(L, 5))
			{
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = ToLua.ToBounds(L, 4);
				UnityEngine.GraphicsBuffer arg4 = (UnityEngine.GraphicsBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock arg6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode arg7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				System.Boolean arg8 = LuaDLL.lua_toboolean(L, 9);
				int arg9 = (int)LuaDLL.lua_tonumber(L, 10);
				UnityEngine.Camera arg10 = (UnityEngine.Camera)ToLua.ToObject(L, 11);
				UnityEngine.Rendering.LightProbeUsage arg11 = (UnityEngine.Rendering.LightProbeUsage)ToLua.ToObject(L, 12);
				// The proxy volume is the last argument read. It is forwarded together with the
				// twelve before it to the longest engine overload.
				UnityEngine.LightProbeProxyVolume arg12 = (UnityEngine.LightProbeProxyVolume)ToLua.ToObject(L, 13);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12);
				return 0;
			}
			else if (count == 13 && TypeChecker.CheckTypes<UnityEngine.ComputeBuffer, System.Int32, UnityEngine.MaterialPropertyBlock, UnityEngine.Rendering.ShadowCastingMode, System.Boolean, System.Int32, UnityEngine.Camera, UnityEngine.Rendering.LightProbeUsage, UnityEngine.LightProbeProxyVolume>(L, 5))
			{
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = ToLua.ToBounds(L, 4);
				UnityEngine.ComputeBuffer arg4 = (UnityEngine.ComputeBuffer)ToLua.ToObject(L, 5);
				int arg5 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.MaterialPropertyBlock arg6 = (UnityEngine.MaterialPropertyBlock)ToLua.ToObject(L, 7);
				UnityEngine.Rendering.ShadowCastingMode arg7 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.ToObject(L, 8);
				System.Boolean arg8 = LuaDLL.lua_toboolean(L, 9);
				int arg9 = (int)LuaDLL.lua_tonumber(L, 10);
				UnityEngine.Camera arg10 = (UnityEngine.Camera)ToLua.ToObject(L, 11);
				UnityEngine.Rendering.LightProbeUsage arg11 = (UnityEngine.Rendering.LightProbeUsage)ToLua.ToObject(L, 12);
				UnityEngine.LightProbeProxyVolume arg12 = (UnityEngine.LightProbeProxyVolume)ToLua.ToObject(L, 13);
				UnityEngine.Graphics.DrawMeshInstancedIndirect(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12);
				return 0;
			}

			// Reached for counts outside 5 to 13, or when the values from index 5 match none of
			// the tested type lists. The message names the engine method, so the Lua side can tell
			// which binding rejected the call.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMeshInstancedIndirect");
		}
		catch(Exception e) {
			// Any managed exception raised while reading arguments or during the draw is converted
			// into a Lua error here. The method returns whatever that helper returns.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
