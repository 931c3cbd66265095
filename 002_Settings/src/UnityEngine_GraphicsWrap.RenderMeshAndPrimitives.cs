/*
 * Exposes UnityEngine.Graphics drawing calls to Lua scripts through tolua. Each static method is a
 * Lua C function: it reads its arguments off the Lua stack and picks a Graphics overload by
 * argument count, or, where counts collide, by the types TypeChecker finds at given stack slots.
 * It then converts each slot to the managed type and makes the call. None of them push results, so
 * each returns 0 to Lua. An argument count with no matching overload is raised as a Lua error
 * naming the Graphics method, and a managed exception thrown during conversion or the call is
 * caught and handed to tolua's exception reporter.
 */
using System;
using LuaInterface;

public partial class UnityEngine_GraphicsWrap
{
	/// <summary>
	/// The attribute marks the method as a LuaCSFunction callback so native Lua code can invoke
	/// this static method under ahead-of-time compilation. Lua stack indices are 1-based, so slot 1
	/// is the first Lua argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawTexture(IntPtr L)
	{
		// Everything sits inside the try so an exception raised while converting arguments or
		// inside Graphics.DrawTexture reaches the catch below rather than escaping through the
		// native callback.
		try
		{
			// num is the number of arguments Lua passed. It alone selects the overload for counts
			// 2, 3, 4, 6 and 10, while counts 7, 8 and 9 also need a type probe. Counts 0, 1 and 5
			// match no branch and fall through to the error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// Two-argument form: screen rectangle and texture, each read with a validating
				// Check for its slot.
				UnityEngine.Rect screenRect = StackTraits<UnityEngine.Rect>.Check(L, 1);
				UnityEngine.Texture texture = ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				UnityEngine.Graphics.DrawTexture(screenRect, texture);
				return 0;
			}
			if (num == 3)
			{
				UnityEngine.Rect screenRect2 = StackTraits<UnityEngine.Rect>.Check(L, 1);
				UnityEngine.Texture texture2 = ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				UnityEngine.Material mat = ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Graphics.DrawTexture(screenRect2, texture2, mat);
				return 0;
			}
			if (num == 4)
			{
				UnityEngine.Rect screenRect3 = StackTraits<UnityEngine.Rect>.Check(L, 1);
				UnityEngine.Texture texture3 = ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				UnityEngine.Material mat2 = ToLua.CheckObject<UnityEngine.Material>(L, 3);
				// The (int) cast on the Lua number truncates toward zero, so a pass of 1.9 becomes
				// 1. The same holds for every border, count and index read in this file.
				int pass = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Graphics.DrawTexture(screenRect3, texture3, mat2, pass);
				return 0;
			}
			if (num == 6)
			{
				UnityEngine.Rect screenRect4 = StackTraits<UnityEngine.Rect>.Check(L, 1);
				UnityEngine.Texture texture4 = ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				// Six arguments always mean screen rect, texture and four integer borders, so no
				// type probe is needed, and luaL_checknumber validates slots 3 to 6 itself.
				int leftBorder = (int)LuaDLL.luaL_checknumber(L, 3);
				int rightBorder = (int)LuaDLL.luaL_checknumber(L, 4);
				int topBorder = (int)LuaDLL.luaL_checknumber(L, 5);
				int bottomBorder = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.Graphics.DrawTexture(screenRect4, texture4, leftBorder, rightBorder, topBorder, bottomBorder);
				return 0;
			}
			// Two seven-argument overloads exist, and CheckTypes starting at slot 3 tells them
			// apart. Here slots 3 to 7 must be four numbers and then a Material, e.g. (rect, tex,
			// 4, 4, 4, 4, mat). The next branch wants a Rect in slot 3 instead.
			if (num == 7 && TypeChecker.CheckTypes<int, int, int, int, UnityEngine.Material>(L, 3))
			{
				UnityEngine.Rect screenRect5 = StackTraits<UnityEngine.Rect>.Check(L, 1);
				UnityEngine.Texture texture5 = ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				// The probe has already validated slots 3 to 7, so the unchecked lua_tonumber and
				// ToObject reads are used in place of the Check variants.
				int leftBorder2 = (int)LuaDLL.lua_tonumber(L, 3);
				int rightBorder2 = (int)LuaDLL.lua_tonumber(L, 4);
				int topBorder2 = (int)LuaDLL.lua_tonumber(L, 5);
				int bottomBorder2 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Material mat3 = (UnityEngine.Material)ToLua.ToObject(L, 7);
				UnityEngine.Graphics.DrawTexture(screenRect5, texture5, leftBorder2, rightBorder2, topBorder2, bottomBorder2, mat3);
				return 0;
			}
			// Second seven-argument form: slot 3 is a source Rect followed by four borders. It is
			// reached only when slots 3 to 7 failed the number-and-Material probe above.
			if (num == 7 && TypeChecker.CheckTypes<UnityEngine.Rect, int, int, int, int>(L, 3))
			{
				UnityEngine.Rect screenRect6 = StackTraits<UnityEngine.Rect>.Check(L, 1);
				UnityEngine.Texture texture6 = ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				// StackTraits.To reads the Rect without validating it again and relies on the
				// probe having done so.
				UnityEngine.Rect sourceRect = StackTraits<UnityEngine.Rect>.To(L, 3);
				int leftBorder3 = (int)LuaDLL.lua_tonumber(L, 4);
				int rightBorder3 = (int)LuaDLL.lua_tonumber(L, 5);
				int topBorder3 = (int)LuaDLL.lua_tonumber(L, 6);
				int bottomBorder3 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.Graphics.DrawTexture(screenRect6, texture6, sourceRect, leftBorder3, rightBorder3, topBorder3, bottomBorder3);
				return 0;
			}
			// Three eight-argument overloads are tried in this order. This one wants numbers in
			// slots 3 to 6, a Material in slot 7 and a number in slot 8. The other two start with
			// a Rect in slot 3 and differ only in slot 8: a Color for the next branch and a
			// Material for the one after.
			if (num == 8 && TypeChecker.CheckTypes<int, int, int, int, UnityEngine.Material, int>(L, 3))
			{
				UnityEngine.Rect screenRect7 = StackTraits<UnityEngine.Rect>.Check(L, 1);
				UnityEngine.Texture texture7 = ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				int leftBorder4 = (int)LuaDLL.lua_tonumber(L, 3);
				int rightBorder4 = (int)LuaDLL.lua_tonumber(L, 4);
				int topBorder4 = (int)LuaDLL.lua_tonumber(L, 5);
				int bottomBorder4 = (int)LuaDLL.lua_tonumber(L, 6);
				UnityEngine.Material mat4 = (UnityEngine.Material)ToLua.ToObject(L, 7);
				int pass2 = (int)LuaDLL.lua_tonumber(L, 8);
				UnityEngine.Graphics.DrawTexture(screenRect7, texture7, leftBorder4, rightBorder4, topBorder4, bottomBorder4, mat4, pass2);
				return 0;
			}
			// A Color in slot 8 selects the overload that takes a color. ToColor converts it after
			// the probe accepted the slot.
			if (num == 8 && TypeChecker.CheckTypes<UnityEngine.Rect, int, int, int, int, UnityEngine.Color>(L, 3))
			{
				UnityEngine.Rect screenRect8 = StackTraits<UnityEngine.Rect>.Check(L, 1);
				UnityEngine.Texture texture8 = ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				UnityEngine.Rect sourceRect2 = StackTraits<UnityEngine.Rect>.To(L, 3);
				int leftBorder5 = (int)LuaDLL.lua_tonumber(L, 4);
				int rightBorder5 = (int)LuaDLL.lua_tonumber(L, 5);
				int topBorder5 = (int)LuaDLL.lua_tonumber(L, 6);
				int bottomBorder5 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.Color color = ToLua.ToColor(L, 8);
				UnityEngine.Graphics.DrawTexture(screenRect8, texture8, sourceRect2, leftBorder5, rightBorder5, topBorder5, bottomBorder5, color);
				return 0;
			}
			// A Material in slot 8 selects this overload over the Color one above. An
			// eight-argument call matching none of the three probes falls through to the error.
			if (num == 8 && TypeChecker.CheckTypes<UnityEngine.Rect, int, int, int, int, UnityEngine.Material>(L, 3))
			{
				UnityEngine.Rect screenRect9 = StackTraits<UnityEngine.Rect>.Check(L, 1);
				UnityEngine.Texture texture9 = ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				UnityEngine.Rect sourceRect3 = StackTraits<UnityEngine.Rect>.To(L, 3);
				int leftBorder6 = (int)LuaDLL.lua_tonumber(L, 4);
				int rightBorder6 = (int)LuaDLL.lua_tonumber(L, 5);
				int topBorder6 = (int)LuaDLL.lua_tonumber(L, 6);
				int bottomBorder6 = (int)LuaDLL.lua_tonumber(L, 7);
				UnityEngine.Material mat5 = (UnityEngine.Material)ToLua.ToObject(L, 8);
				UnityEngine.Graphics.DrawTexture(screenRect9, texture9, sourceRect3, leftBorder6, rightBorder6, topBorder6, bottomBorder6, mat5);
				return 0;
			}
			// Nine arguments: only slots 8 and 9 are probed, so slots 1 to 7 are read with the
			// Check variants, which validate them here. This layout takes a Material and then a
			// pass number, e.g. (rect, tex, src, 0, 0, 0, 0, mat, 1).
			if (num == 9 && TypeChecker.CheckTypes<UnityEngine.Material, int>(L, 8))
			{
				UnityEngine.Rect screenRect10 = StackTraits<UnityEngine.Rect>.Check(L, 1);
				UnityEngine.Texture texture10 = ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				UnityEngine.Rect sourceRect4 = StackTraits<UnityEngine.Rect>.Check(L, 3);
				int leftBorder7 = (int)LuaDLL.luaL_checknumber(L, 4);
				int rightBorder7 = (int)LuaDLL.luaL_checknumber(L, 5);
				int topBorder7 = (int)LuaDLL.luaL_checknumber(L, 6);
				int bottomBorder7 = (int)LuaDLL.luaL_checknumber(L, 7);
				UnityEngine.Material mat6 = (UnityEngine.Material)ToLua.ToObject(L, 8);
				int pass3 = (int)LuaDLL.lua_tonumber(L, 9);
				UnityEngine.Graphics.DrawTexture(screenRect10, texture10, sourceRect4, leftBorder7, rightBorder7, topBorder7, bottomBorder7, mat6, pass3);
				return 0;
			}
			// Other nine-argument layout: a Color in slot 8 and a Material in slot 9. Slots 1 to 7
			// are again validated by the Check reads.
			if (num == 9 && TypeChecker.CheckTypes<UnityEngine.Color, UnityEngine.Material>(L, 8))
			{
				UnityEngine.Rect screenRect11 = StackTraits<UnityEngine.Rect>.Check(L, 1);
				UnityEngine.Texture texture11 = ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				UnityEngine.Rect sourceRect5 = StackTraits<UnityEngine.Rect>.Check(L, 3);
				int leftBorder8 = (int)LuaDLL.luaL_checknumber(L, 4);
				int rightBorder8 = (int)LuaDLL.luaL_checknumber(L, 5);
				int topBorder8 = (int)LuaDLL.luaL_checknumber(L, 6);
				int bottomBorder8 = (int)LuaDLL.luaL_checknumber(L, 7);
				UnityEngine.Color color2 = ToLua.ToColor(L, 8);
				UnityEngine.Material mat7 = (UnityEngine.Material)ToLua.ToObject(L, 9);
				UnityEngine.Graphics.DrawTexture(screenRect11, texture11, sourceRect5, leftBorder8, rightBorder8, topBorder8, bottomBorder8, color2, mat7);
				return 0;
			}
			// Ten arguments match only one overload, so no probe is needed. Every slot is read
			// with a validating Check except slot 8, which is read with ToColor.
			if (num == 10)
			{
				UnityEngine.Rect screenRect12 = StackTraits<UnityEngine.Rect>.Check(L, 1);
				UnityEngine.Texture texture12 = ToLua.CheckObject<UnityEngine.Texture>(L, 2);
				UnityEngine.Rect sourceRect6 = StackTraits<UnityEngine.Rect>.Check(L, 3);
				int leftBorder9 = (int)LuaDLL.luaL_checknumber(L, 4);
				int rightBorder9 = (int)LuaDLL.luaL_checknumber(L, 5);
				int topBorder9 = (int)LuaDLL.luaL_checknumber(L, 6);
				int bottomBorder9 = (int)LuaDLL.luaL_checknumber(L, 7);
				UnityEngine.Color color3 = ToLua.ToColor(L, 8);
				UnityEngine.Material mat8 = ToLua.CheckObject<UnityEngine.Material>(L, 9);
				int pass4 = (int)LuaDLL.luaL_checknumber(L, 10);
				UnityEngine.Graphics.DrawTexture(screenRect12, texture12, sourceRect6, leftBorder9, rightBorder9, topBorder9, bottomBorder9, color3, mat8, pass4);
				return 0;
			}
			// Any count or type combination not matched above ends here. The message names the
			// Graphics method, so the Lua side can see which call was given bad arguments.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawTexture");
		}
		catch (Exception e)
		{
			// The caught managed exception is turned into a Lua error through tolua instead of
			// propagating out of the native callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps Graphics.RenderMesh for four or five Lua arguments: render params, mesh, submesh
	/// index, the objectToWorld matrix and an optional prevObjectToWorld matrix.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RenderMesh(IntPtr L)
	{
		try
		{
			// The count alone decides whether prevObjectToWorld is supplied. With four arguments
			// it is passed as null.
			int num = LuaDLL.lua_gettop(L);
			if (num == 4)
			{
				// rparams is a local struct read from slot 1. It is passed by ref because the
				// Graphics signature takes it that way, and nothing is written back to the Lua
				// value afterwards.
				UnityEngine.RenderParams rparams = StackTraits<UnityEngine.RenderParams>.Check(L, 1);
				// The non-generic CheckObject takes the expected Type and returns object, so the
				// result is cast to Mesh.
				UnityEngine.Mesh mesh = (UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(UnityEngine.Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Matrix4x4 objectToWorld = StackTraits<UnityEngine.Matrix4x4>.Check(L, 4);
				UnityEngine.Graphics.RenderMesh(ref rparams, mesh, submeshIndex, objectToWorld, null);
				return 0;
			}
			if (num == 5)
			{
				UnityEngine.RenderParams rparams2 = StackTraits<UnityEngine.RenderParams>.Check(L, 1);
				UnityEngine.Mesh mesh2 = (UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(UnityEngine.Mesh));
				int submeshIndex2 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Matrix4x4 objectToWorld2 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 4);
				// CheckNullable reads slot 5 into a Nullable<Matrix4x4>, so this overload receives
				// either a matrix or no value.
				Nullable<UnityEngine.Matrix4x4> prevObjectToWorld = ToLua.CheckNullable<UnityEngine.Matrix4x4>(L, 5);
				UnityEngine.Graphics.RenderMesh(ref rparams2, mesh2, submeshIndex2, objectToWorld2, prevObjectToWorld);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.RenderMesh");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Indirect mesh draw. Arguments 4 and 5 add, in turn, a command count and a start command
	/// after the GraphicsBuffer in slot 3. For example, (rp, mesh, buf, 2, 5) passes commandCount 2
	/// and startCommand 5, and startCommand cannot be given without commandCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RenderMeshIndirect(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				UnityEngine.RenderParams rparams = StackTraits<UnityEngine.RenderParams>.Check(L, 1);
				UnityEngine.Mesh mesh = (UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(UnityEngine.Mesh));
				UnityEngine.GraphicsBuffer commandBuffer = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 3, typeof(UnityEngine.GraphicsBuffer));
				UnityEngine.Graphics.RenderMeshIndirect(ref rparams, mesh, commandBuffer);
				return 0;
			}
			if (num == 4)
			{
				UnityEngine.RenderParams rparams2 = StackTraits<UnityEngine.RenderParams>.Check(L, 1);
				UnityEngine.Mesh mesh2 = (UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(UnityEngine.Mesh));
				UnityEngine.GraphicsBuffer commandBuffer2 = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 3, typeof(UnityEngine.GraphicsBuffer));
				int commandCount = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Graphics.RenderMeshIndirect(ref rparams2, mesh2, commandBuffer2, commandCount);
				return 0;
			}
			if (num == 5)
			{
				UnityEngine.RenderParams rparams3 = StackTraits<UnityEngine.RenderParams>.Check(L, 1);
				UnityEngine.Mesh mesh3 = (UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(UnityEngine.Mesh));
				UnityEngine.GraphicsBuffer commandBuffer3 = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 3, typeof(UnityEngine.GraphicsBuffer));
				int commandCount2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int startCommand = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.Graphics.RenderMeshIndirect(ref rparams3, mesh3, commandBuffer3, commandCount2, startCommand);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.RenderMeshIndirect");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Draws one submesh of a mesh. A fourth argument supplies instanceCount; with three arguments
	/// the Graphics overload without it is used.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RenderMeshPrimitives(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				UnityEngine.RenderParams rparams = StackTraits<UnityEngine.RenderParams>.Check(L, 1);
				UnityEngine.Mesh mesh = (UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(UnityEngine.Mesh));
				int submeshIndex = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Graphics.RenderMeshPrimitives(ref rparams, mesh, submeshIndex);
				return 0;
			}
			if (num == 4)
			{
				UnityEngine.RenderParams rparams2 = StackTraits<UnityEngine.RenderParams>.Check(L, 1);
				UnityEngine.Mesh mesh2 = (UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(UnityEngine.Mesh));
				int submeshIndex2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int instanceCount = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Graphics.RenderMeshPrimitives(ref rparams2, mesh2, submeshIndex2, instanceCount);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.RenderMeshPrimitives");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Draws procedural primitives from a topology and a vertex count, with an optional instance
	/// count as argument 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RenderPrimitives(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				UnityEngine.RenderParams rparams = StackTraits<UnityEngine.RenderParams>.Check(L, 1);
				// CheckObject returns the enum boxed as object, and this cast unboxes it into
				// MeshTopology. Unboxing a value of another type throws InvalidCastException,
				// which the catch below reports to Lua.
				UnityEngine.MeshTopology topology = (UnityEngine.MeshTopology)(object)ToLua.CheckObject(L, 2, typeof(UnityEngine.MeshTopology));
				int vertexCount = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Graphics.RenderPrimitives(ref rparams, topology, vertexCount);
				return 0;
			}
			if (num == 4)
			{
				UnityEngine.RenderParams rparams2 = StackTraits<UnityEngine.RenderParams>.Check(L, 1);
				UnityEngine.MeshTopology topology2 = (UnityEngine.MeshTopology)(object)ToLua.CheckObject(L, 2, typeof(UnityEngine.MeshTopology));
				int vertexCount2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int instanceCount = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Graphics.RenderPrimitives(ref rparams2, topology2, vertexCount2, instanceCount);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.RenderPrimitives");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Indexed variant: slot 3 is the index buffer and slot 4 the index count. Slots 5 and 6, when
	/// present, add instanceCount and baseVertex in that order, so baseVertex cannot be given
	/// without instanceCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RenderPrimitivesIndexed(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 4)
			{
				UnityEngine.RenderParams rparams = StackTraits<UnityEngine.RenderParams>.Check(L, 1);
				UnityEngine.MeshTopology topology = (UnityEngine.MeshTopology)(object)ToLua.CheckObject(L, 2, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 3, typeof(UnityEngine.GraphicsBuffer));
				int indexCount = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Graphics.RenderPrimitivesIndexed(ref rparams, topology, indexBuffer, indexCount);
				return 0;
			}
			if (num == 5)
			{
				UnityEngine.RenderParams rparams2 = StackTraits<UnityEngine.RenderParams>.Check(L, 1);
				UnityEngine.MeshTopology topology2 = (UnityEngine.MeshTopology)(object)ToLua.CheckObject(L, 2, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer2 = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 3, typeof(UnityEngine.GraphicsBuffer));
				int indexCount2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int instanceCount = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.Graphics.RenderPrimitivesIndexed(ref rparams2, topology2, indexBuffer2, indexCount2, instanceCount);
				return 0;
			}
			if (num == 6)
			{
				UnityEngine.RenderParams rparams3 = StackTraits<UnityEngine.RenderParams>.Check(L, 1);
				UnityEngine.MeshTopology topology3 = (UnityEngine.MeshTopology)(object)ToLua.CheckObject(L, 2, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer3 = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 3, typeof(UnityEngine.GraphicsBuffer));
				int indexCount3 = (int)LuaDLL.luaL_checknumber(L, 4);
				int instanceCount2 = (int)LuaDLL.luaL_checknumber(L, 5);
				int baseVertex = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.Graphics.RenderPrimitivesIndexed(ref rparams3, topology3, indexBuffer3, indexCount3, instanceCount2, baseVertex);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.RenderPrimitivesIndexed");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same argument layout as RenderMeshIndirect, but with a MeshTopology in slot 2 instead of a
	/// Mesh.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RenderPrimitivesIndirect(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				UnityEngine.RenderParams rparams = StackTraits<UnityEngine.RenderParams>.Check(L, 1);
				UnityEngine.MeshTopology topology = (UnityEngine.MeshTopology)(object)ToLua.CheckObject(L, 2, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer commandBuffer = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 3, typeof(UnityEngine.GraphicsBuffer));
				UnityEngine.Graphics.RenderPrimitivesIndirect(ref rparams, topology, commandBuffer);
				return 0;
			}
			if (num == 4)
			{
				UnityEngine.RenderParams rparams2 = StackTraits<UnityEngine.RenderParams>.Check(L, 1);
				UnityEngine.MeshTopology topology2 = (UnityEngine.MeshTopology)(object)ToLua.CheckObject(L, 2, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer commandBuffer2 = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 3, typeof(UnityEngine.GraphicsBuffer));
				int commandCount = (int)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.Graphics.RenderPrimitivesIndirect(ref rparams2, topology2, commandBuffer2, commandCount);
				return 0;
			}
			if (num == 5)
			{
				UnityEngine.RenderParams rparams3 = StackTraits<UnityEngine.RenderParams>.Check(L, 1);
				UnityEngine.MeshTopology topology3 = (UnityEngine.MeshTopology)(object)ToLua.CheckObject(L, 2, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer commandBuffer3 = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 3, typeof(UnityEngine.GraphicsBuffer));
				int commandCount2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int startCommand = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.Graphics.RenderPrimitivesIndirect(ref rparams3, topology3, commandBuffer3, commandCount2, startCommand);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.RenderPrimitivesIndirect");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an index buffer in slot 3 and a command buffer in slot 4, followed by command count
	/// and start command in slots 5 and 6. Both buffers are read as GraphicsBuffer, so the type
	/// checks cannot tell them apart and argument order alone decides their roles.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RenderPrimitivesIndexedIndirect(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 4)
			{
				UnityEngine.RenderParams rparams = StackTraits<UnityEngine.RenderParams>.Check(L, 1);
				UnityEngine.MeshTopology topology = (UnityEngine.MeshTopology)(object)ToLua.CheckObject(L, 2, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 3, typeof(UnityEngine.GraphicsBuffer));
				UnityEngine.GraphicsBuffer commandBuffer = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 4, typeof(UnityEngine.GraphicsBuffer));
				UnityEngine.Graphics.RenderPrimitivesIndexedIndirect(ref rparams, topology, indexBuffer, commandBuffer);
				return 0;
			}
			if (num == 5)
			{
				UnityEngine.RenderParams rparams2 = StackTraits<UnityEngine.RenderParams>.Check(L, 1);
				UnityEngine.MeshTopology topology2 = (UnityEngine.MeshTopology)(object)ToLua.CheckObject(L, 2, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer2 = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 3, typeof(UnityEngine.GraphicsBuffer));
				UnityEngine.GraphicsBuffer commandBuffer2 = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 4, typeof(UnityEngine.GraphicsBuffer));
				int commandCount = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.Graphics.RenderPrimitivesIndexedIndirect(ref rparams2, topology2, indexBuffer2, commandBuffer2, commandCount);
				return 0;
			}
			if (num == 6)
			{
				UnityEngine.RenderParams rparams3 = StackTraits<UnityEngine.RenderParams>.Check(L, 1);
				UnityEngine.MeshTopology topology3 = (UnityEngine.MeshTopology)(object)ToLua.CheckObject(L, 2, typeof(UnityEngine.MeshTopology));
				UnityEngine.GraphicsBuffer indexBuffer3 = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 3, typeof(UnityEngine.GraphicsBuffer));
				UnityEngine.GraphicsBuffer commandBuffer3 = (UnityEngine.GraphicsBuffer)ToLua.CheckObject(L, 4, typeof(UnityEngine.GraphicsBuffer));
				int commandCount2 = (int)LuaDLL.luaL_checknumber(L, 5);
				int startCommand = (int)LuaDLL.luaL_checknumber(L, 6);
				UnityEngine.Graphics.RenderPrimitivesIndexedIndirect(ref rparams3, topology3, indexBuffer3, commandBuffer3, commandCount2, startCommand);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.RenderPrimitivesIndexedIndirect");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
