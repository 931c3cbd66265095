/*
 * Lets Lua scripts call three Unity immediate and procedural draw functions through ToLua,
 * choosing among overloads at run time because Lua has no overloads of its own. Each method counts
 * the values on the Lua stack and tests their types, tries the candidate overloads in a fixed
 * order, and reads the arguments in the first one that matches. It then calls the matching
 * UnityEngine.Graphics method and returns 0, so nothing is pushed back to Lua. The three methods
 * share no state and need no call order; all they use is the Lua state pointer they are given.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.Rendering;

public partial class UnityEngine_GraphicsWrap
{
	/// <summary>
	/// Marks the method as a native callback of the LuaCSFunction delegate shape, so the Lua
	/// runtime can call back into this static method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawProceduralNow(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, with the topology at index 1.
			// That count is the first key for picking an overload.
			int num = LuaDLL.lua_gettop(L);
			// With exactly two arguments only one overload fits, so the checking readers are used.
			// They raise an error on a wrong type instead of falling through to the next branch.
			if (num == 2)
			{
				MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				// Casting the Lua double to int truncates toward zero. A vertex count of 2.7
				// becomes 2.
				int num2 = (int)LuaDLL.luaL_checknumber(L, 2);
				Graphics.DrawProceduralNow(topology, num2);
				return 0;
			}
			// With three arguments there are two candidate overloads, told apart by the type at
			// index 2. For a call such as (Triangles, 3, 10), index 2 is a number, so 3 vertices
			// are drawn 10 times. For (Triangles, buffer, 6) this test fails and the next branch
			// takes the call.
			if (num == 3 && TypeChecker.CheckTypes<int, int>(L, 2))
			{
				MeshTopology meshTopology = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				// CheckTypes has already confirmed both numbers, so the unchecked lua_tonumber is
				// enough here.
				int vertexCount = (int)LuaDLL.lua_tonumber(L, 2);
				int instanceCount = (int)LuaDLL.lua_tonumber(L, 3);
				Graphics.DrawProceduralNow(meshTopology, vertexCount, instanceCount);
				return 0;
			}
			if (num == 3 && TypeChecker.CheckTypes<GraphicsBuffer, int>(L, 2))
			{
				MeshTopology meshTopology2 = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				GraphicsBuffer indexBuffer = (GraphicsBuffer)ToLua.ToObject(L, 2);
				int num3 = (int)LuaDLL.lua_tonumber(L, 3);
				Graphics.DrawProceduralNow(meshTopology2, indexBuffer, num3);
				return 0;
			}
			// Four arguments fit only the indexed, instanced overload, so no type probe is done. A
			// wrong type at any index raises an error from the checking readers.
			if (num == 4)
			{
				MeshTopology meshTopology3 = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				GraphicsBuffer indexBuffer2 = (GraphicsBuffer)ToLua.CheckObject(L, 2, typeof(GraphicsBuffer));
				int num4 = (int)LuaDLL.luaL_checknumber(L, 3);
				int instanceCount2 = (int)LuaDLL.luaL_checknumber(L, 4);
				Graphics.DrawProceduralNow(meshTopology3, indexBuffer2, num4, instanceCount2);
				return 0;
			}
			// Reached when no count-and-type pattern matched, for example one argument or three
			// arguments whose second value is neither a number nor a GraphicsBuffer. This reports
			// an error to Lua with the method name.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawProceduralNow");
		}
		catch (Exception e)
		{
			// Any exception from reading arguments or from the Graphics call ends up here and is
			// turned into a Lua error, so it does not escape this callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same wiring as DrawProceduralNow, for the indirect draw, whose counts come from an arguments
	/// buffer rather than from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawProceduralIndirectNow(IntPtr L)
	{
		try
		{
			// Every branch below needs both the argument count and a type test, because
			// ComputeBuffer and GraphicsBuffer arguments share the same positions.
			int num = LuaDLL.lua_gettop(L);
			// The two-argument forms differ only in the type of the args buffer at index 2.
			// ComputeBuffer is tried before GraphicsBuffer.
			if (num == 2 && TypeChecker.CheckTypes<ComputeBuffer>(L, 2))
			{
				MeshTopology meshTopology = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				ComputeBuffer bufferWithArgs = (ComputeBuffer)ToLua.ToObject(L, 2);
				Graphics.DrawProceduralIndirectNow(meshTopology, bufferWithArgs);
				return 0;
			}
			if (num == 2 && TypeChecker.CheckTypes<GraphicsBuffer>(L, 2))
			{
				MeshTopology meshTopology2 = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				GraphicsBuffer bufferWithArgs2 = (GraphicsBuffer)ToLua.ToObject(L, 2);
				Graphics.DrawProceduralIndirectNow(meshTopology2, bufferWithArgs2);
				return 0;
			}
			// For three arguments the order of tests decides the meaning of index 2. It is read as
			// the args buffer when index 3 is a number, and as an index buffer when index 3 is
			// another buffer.
			if (num == 3 && TypeChecker.CheckTypes<ComputeBuffer, int>(L, 2))
			{
				MeshTopology meshTopology3 = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				ComputeBuffer bufferWithArgs3 = (ComputeBuffer)ToLua.ToObject(L, 2);
				// The offset is truncated from the Lua number, so 16.0 becomes 16. It is passed on
				// to Unity as given.
				int argsOffset = (int)LuaDLL.lua_tonumber(L, 3);
				Graphics.DrawProceduralIndirectNow(meshTopology3, bufferWithArgs3, argsOffset);
				return 0;
			}
			if (num == 3 && TypeChecker.CheckTypes<GraphicsBuffer, int>(L, 2))
			{
				MeshTopology meshTopology4 = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				GraphicsBuffer bufferWithArgs4 = (GraphicsBuffer)ToLua.ToObject(L, 2);
				int argsOffset2 = (int)LuaDLL.lua_tonumber(L, 3);
				Graphics.DrawProceduralIndirectNow(meshTopology4, bufferWithArgs4, argsOffset2);
				return 0;
			}
			// An index buffer at 2 and a ComputeBuffer args buffer at 3. The next branch is the
			// same shape with a GraphicsBuffer as the args buffer.
			if (num == 3 && TypeChecker.CheckTypes<GraphicsBuffer, ComputeBuffer>(L, 2))
			{
				MeshTopology meshTopology5 = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				GraphicsBuffer indexBuffer = (GraphicsBuffer)ToLua.ToObject(L, 2);
				ComputeBuffer bufferWithArgs5 = (ComputeBuffer)ToLua.ToObject(L, 3);
				Graphics.DrawProceduralIndirectNow(meshTopology5, indexBuffer, bufferWithArgs5);
				return 0;
			}
			if (num == 3 && TypeChecker.CheckTypes<GraphicsBuffer, GraphicsBuffer>(L, 2))
			{
				MeshTopology meshTopology6 = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				GraphicsBuffer indexBuffer2 = (GraphicsBuffer)ToLua.ToObject(L, 2);
				GraphicsBuffer bufferWithArgs6 = (GraphicsBuffer)ToLua.ToObject(L, 3);
				Graphics.DrawProceduralIndirectNow(meshTopology6, indexBuffer2, bufferWithArgs6);
				return 0;
			}
			// The type probe starts at index 3, so the index buffer at 2 is not part of the test.
			// It is read with CheckObject, which raises an error if it is not a GraphicsBuffer
			// rather than trying another branch.
			if (num == 4 && TypeChecker.CheckTypes<ComputeBuffer, int>(L, 3))
			{
				MeshTopology meshTopology7 = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				GraphicsBuffer indexBuffer3 = (GraphicsBuffer)ToLua.CheckObject(L, 2, typeof(GraphicsBuffer));
				ComputeBuffer bufferWithArgs7 = (ComputeBuffer)ToLua.ToObject(L, 3);
				int argsOffset3 = (int)LuaDLL.lua_tonumber(L, 4);
				Graphics.DrawProceduralIndirectNow(meshTopology7, indexBuffer3, bufferWithArgs7, argsOffset3);
				return 0;
			}
			// Same as the branch above, except that the args buffer at index 3 is a
			// GraphicsBuffer.
			if (num == 4 && TypeChecker.CheckTypes<GraphicsBuffer, int>(L, 3))
			{
				MeshTopology meshTopology8 = (MeshTopology)ToLua.CheckObject(L, 1, typeof(MeshTopology));
				GraphicsBuffer indexBuffer4 = (GraphicsBuffer)ToLua.CheckObject(L, 2, typeof(GraphicsBuffer));
				GraphicsBuffer bufferWithArgs8 = (GraphicsBuffer)ToLua.ToObject(L, 3);
				int argsOffset4 = (int)LuaDLL.lua_tonumber(L, 4);
				Graphics.DrawProceduralIndirectNow(meshTopology8, indexBuffer4, bufferWithArgs8, argsOffset4);
				return 0;
			}
			// Error for any count other than 2, 3 or 4, or for a type combination none of the
			// branches above accepts.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawProceduralIndirectNow");
		}
		catch (Exception e)
		{
			// Turns C# exceptions into Lua errors, as in DrawProceduralNow.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// Wraps the deferred DrawProcedural overloads, which take a material and bounds first, then
    /// the topology at index 3. The overloads are paired by argument count: one draws a vertex
    /// count, the other reads an index buffer at index 4.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DrawProcedural(IntPtr L)
    {
        try
        {
            // The count runs from 4 to 11. From 5 to 10, each count has two candidates that differ
            // in the type at index 4.
            int count = LuaDLL.lua_gettop(L);

            // Four arguments fit only the plain vertex-count overload, so the number at index 4 is
            // read with a check.
            if (count == 4)
            {
                Material mat = (Material)ToLua.CheckObject<Material>(L, 1);
                // The material and topology use checking readers, but the bounds at index 2 are
                // read with ToBounds and are not part of any CheckTypes probe in this method.
                Bounds bounds = ToLua.ToBounds(L, 2);
                MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
                int vertexCount = (int)LuaDLL.luaL_checknumber(L, 4);
                Graphics.DrawProcedural(mat, bounds, topology, vertexCount);
                return 0;
            }
            else if (count == 5 && TypeChecker.CheckTypes<int, int>(L, 4))
            {
                // Five arguments with two numbers at indexes 4 and 5 select the instanced
                // vertex-count overload.
                Material mat = (Material)ToLua.CheckObject<Material>(L, 1);
                Bounds bounds = ToLua.ToBounds(L, 2);
                MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
                int vertexCount = (int)LuaDLL.lua_tonumber(L, 4);
                int instanceCount = (int)LuaDLL.lua_tonumber(L, 5);
                Graphics.DrawProcedural(mat, bounds, topology, vertexCount, instanceCount);
                return 0;
            }
            else if (count == 5 && TypeChecker.CheckTypes<GraphicsBuffer, int>(L, 4))
            {
                // Five arguments with a GraphicsBuffer at index 4 select the indexed form. Its
                // second value is taken as the instance count, and no index count is passed.
                Material mat = (Material)ToLua.CheckObject<Material>(L, 1);
                Bounds bounds = ToLua.ToBounds(L, 2);
                MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
                GraphicsBuffer indexBuffer = (GraphicsBuffer)ToLua.ToObject(L, 4);
                int instanceCount = (int)LuaDLL.lua_tonumber(L, 5);
                Graphics.DrawProcedural(mat, bounds, topology, indexBuffer, instanceCount);
                return 0;
            }
            else if (count == 6 && TypeChecker.CheckTypes<int, int, Camera>(L, 4))
            {
                // Six arguments, the vertex form with a Camera added at index 6.
                Material mat = (Material)ToLua.CheckObject<Material>(L, 1);
                Bounds bounds = ToLua.ToBounds(L, 2);
                MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
                int vertexCount = (int)LuaDLL.lua_tonumber(L, 4);
                int instanceCount = (int)LuaDLL.lua_tonumber(L, 5);
                Camera camera = (Camera)ToLua.ToObject(L, 6);
                Graphics.DrawProcedural(mat, bounds, topology, vertexCount, instanceCount, camera);
                return 0;
            }
            else if (count == 6 && TypeChecker.CheckTypes<GraphicsBuffer, int, int>(L, 4))
            {
                // Six arguments, the indexed form with both an index count and an instance count.
                Material mat = (Material)ToLua.CheckObject<Material>(L, 1);
                Bounds bounds = ToLua.ToBounds(L, 2);
                MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
                GraphicsBuffer indexBuffer = (GraphicsBuffer)ToLua.ToObject(L, 4);
                int indexCount = (int)LuaDLL.lua_tonumber(L, 5);
                int instanceCount = (int)LuaDLL.lua_tonumber(L, 6);
                Graphics.DrawProcedural(mat, bounds, topology, indexBuffer, indexCount, instanceCount);
                return 0;
            }
            else if (count == 7 && TypeChecker.CheckTypes<int, int, Camera, MaterialPropertyBlock>(L, 4))
            {
                // Seven arguments, the vertex form plus a MaterialPropertyBlock at index 7.
                Material mat = (Material)ToLua.CheckObject<Material>(L, 1);
                Bounds bounds = ToLua.ToBounds(L, 2);
                MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
                int vertexCount = (int)LuaDLL.lua_tonumber(L, 4);
                int instanceCount = (int)LuaDLL.lua_tonumber(L, 5);
                Camera camera = (Camera)ToLua.ToObject(L, 6);
                MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
                Graphics.DrawProcedural(mat, bounds, topology, vertexCount, instanceCount, camera, properties);
                return 0;
            }
            else if (count == 7 && TypeChecker.CheckTypes<GraphicsBuffer, int, int, Camera>(L, 4))
            {
                // Seven arguments, the indexed form plus a Camera. Each indexed overload sits one
                // argument behind its vertex-form partner of the same count.
                Material mat = (Material)ToLua.CheckObject<Material>(L, 1);
                Bounds bounds = ToLua.ToBounds(L, 2);
                MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
                GraphicsBuffer indexBuffer = (GraphicsBuffer)ToLua.ToObject(L, 4);
                int indexCount = (int)LuaDLL.lua_tonumber(L, 5);
                int instanceCount = (int)LuaDLL.lua_tonumber(L, 6);
                Camera camera = (Camera)ToLua.ToObject(L, 7);
                Graphics.DrawProcedural(mat, bounds, topology, indexBuffer, indexCount, instanceCount, camera);
                return 0;
            }
            else if (count == 8 && TypeChecker.CheckTypes<int, int, Camera, MaterialPropertyBlock, ShadowCastingMode>(L, 4))
            {
                // Eight arguments, the vertex form adds a ShadowCastingMode at index 8, read as an
                // object and then cast.
                Material mat = (Material)ToLua.CheckObject<Material>(L, 1);
                Bounds bounds = ToLua.ToBounds(L, 2);
                MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
                int vertexCount = (int)LuaDLL.lua_tonumber(L, 4);
                int instanceCount = (int)LuaDLL.lua_tonumber(L, 5);
                Camera camera = (Camera)ToLua.ToObject(L, 6);
                MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
                ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 8);
                Graphics.DrawProcedural(mat, bounds, topology, vertexCount, instanceCount, camera, properties, castShadows);
                return 0;
            }
            else if (count == 8 && TypeChecker.CheckTypes<GraphicsBuffer, int, int, Camera, MaterialPropertyBlock>(L, 4))
            {
                // Eight arguments, the indexed form adds the MaterialPropertyBlock at index 8.
                Material mat = (Material)ToLua.CheckObject<Material>(L, 1);
                Bounds bounds = ToLua.ToBounds(L, 2);
                MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
                GraphicsBuffer indexBuffer = (GraphicsBuffer)ToLua.ToObject(L, 4);
                int indexCount = (int)LuaDLL.lua_tonumber(L, 5);
                int instanceCount = (int)LuaDLL.lua_tonumber(L, 6);
                Camera camera = (Camera)ToLua.ToObject(L, 7);
                MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
                Graphics.DrawProcedural(mat, bounds, topology, indexBuffer, indexCount, instanceCount, camera, properties);
                return 0;
            }
            else if (count == 9 && TypeChecker.CheckTypes<int, int, Camera, MaterialPropertyBlock, ShadowCastingMode, bool>(L, 4))
            {
                // Nine arguments, the vertex form adds the receiveShadows flag.
                Material mat = (Material)ToLua.CheckObject<Material>(L, 1);
                Bounds bounds = ToLua.ToBounds(L, 2);
                MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
                int vertexCount = (int)LuaDLL.lua_tonumber(L, 4);
                int instanceCount = (int)LuaDLL.lua_tonumber(L, 5);
                Camera camera = (Camera)ToLua.ToObject(L, 6);
                MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
                ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 8);
                // The value is already checked as a bool, so lua_toboolean just reads it.
                bool receiveShadows = LuaDLL.lua_toboolean(L, 9);
                Graphics.DrawProcedural(mat, bounds, topology, vertexCount, instanceCount, camera, properties, castShadows, receiveShadows);
                return 0;
            }
            else if (count == 9 && TypeChecker.CheckTypes<GraphicsBuffer, int, int, Camera, MaterialPropertyBlock, ShadowCastingMode>(L, 4))
            {
                // Nine arguments, the indexed form adds the ShadowCastingMode at index 9.
                Material mat = (Material)ToLua.CheckObject<Material>(L, 1);
                Bounds bounds = ToLua.ToBounds(L, 2);
                MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
                GraphicsBuffer indexBuffer = (GraphicsBuffer)ToLua.ToObject(L, 4);
                int indexCount = (int)LuaDLL.lua_tonumber(L, 5);
                int instanceCount = (int)LuaDLL.lua_tonumber(L, 6);
                Camera camera = (Camera)ToLua.ToObject(L, 7);
                MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
                ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 9);
                Graphics.DrawProcedural(mat, bounds, topology, indexBuffer, indexCount, instanceCount, camera, properties, castShadows);
                return 0;
            }
            else if (count == 10 && TypeChecker.CheckTypes<int, int, Camera, MaterialPropertyBlock, ShadowCastingMode, bool, int>(L, 4))
            {
                // Ten arguments, the vertex form's full list, ending with a layer number at index
                // 10.
                Material mat = (Material)ToLua.CheckObject<Material>(L, 1);
                Bounds bounds = ToLua.ToBounds(L, 2);
                MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
                int vertexCount = (int)LuaDLL.lua_tonumber(L, 4);
                int instanceCount = (int)LuaDLL.lua_tonumber(L, 5);
                Camera camera = (Camera)ToLua.ToObject(L, 6);
                MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
                ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 8);
                bool receiveShadows = LuaDLL.lua_toboolean(L, 9);
                // The layer is truncated from the Lua number before being passed, so 8.9 becomes
                // 8.
                int layer = (int)LuaDLL.lua_tonumber(L, 10);
                Graphics.DrawProcedural(mat, bounds, topology, vertexCount, instanceCount, camera, properties, castShadows, receiveShadows, layer);
                return 0;
            }
            else if (count == 10 && TypeChecker.CheckTypes<GraphicsBuffer, int, int, Camera, MaterialPropertyBlock, ShadowCastingMode, bool>(L, 4))
            {
                // Ten arguments, the indexed form with receiveShadows at index 10 but no layer.
                Material mat = (Material)ToLua.CheckObject<Material>(L, 1);
                Bounds bounds = ToLua.ToBounds(L, 2);
                MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
                GraphicsBuffer indexBuffer = (GraphicsBuffer)ToLua.ToObject(L, 4);
                int indexCount = (int)LuaDLL.lua_tonumber(L, 5);
                int instanceCount = (int)LuaDLL.lua_tonumber(L, 6);
                Camera camera = (Camera)ToLua.ToObject(L, 7);
                MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
                ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.ToObject(L, 9);
                bool receiveShadows = LuaDLL.lua_toboolean(L, 10);
                Graphics.DrawProcedural(mat, bounds, topology, indexBuffer, indexCount, instanceCount, camera, properties, castShadows, receiveShadows);
                return 0;
            }
            else if (count == 11)
            {
                // Eleven arguments fit only the fullest indexed overload, so there is no probe.
                // Every value is read with a checking reader, which raises an error on the first
                // mismatch.
                Material mat = (Material)ToLua.CheckObject<Material>(L, 1);
                Bounds bounds = ToLua.ToBounds(L, 2);
                MeshTopology topology = (MeshTopology)ToLua.CheckObject(L, 3, typeof(MeshTopology));
                GraphicsBuffer indexBuffer = (GraphicsBuffer)ToLua.CheckObject(L, 4, typeof(GraphicsBuffer));
                // The index and instance counts are truncated to int the same way as the other
                // numbers.
                int indexCount = (int)LuaDLL.luaL_checknumber(L, 5);
                int instanceCount = (int)LuaDLL.luaL_checknumber(L, 6);
                Camera camera = (Camera)ToLua.CheckObject(L, 7, typeof(Camera));
                MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.CheckObject(L, 8, typeof(MaterialPropertyBlock));
                ShadowCastingMode castShadows = (ShadowCastingMode)ToLua.CheckObject(L, 9, typeof(ShadowCastingMode));
                bool receiveShadows = LuaDLL.luaL_checkboolean(L, 10);
                int layer = (int)LuaDLL.luaL_checknumber(L, 11);
                Graphics.DrawProcedural(mat, bounds, topology, indexBuffer, indexCount, instanceCount, camera, properties, castShadows, receiveShadows, layer);
                return 0;
            }
            // Reached for fewer than 4 or more than 11 arguments, or when neither candidate for
            // the given count matches the types at index 4 onward.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawProcedural");
        }
        catch (Exception e)
        {
            // Same exception-to-Lua-error conversion as in the other two methods.
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
