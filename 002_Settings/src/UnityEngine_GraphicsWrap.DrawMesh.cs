/*
 * Lets Lua scripts call UnityEngine's Graphics.DrawMesh by exposing one static callback that
 * serves every overload. The callback reads how many arguments Lua passed. It then tests the
 * branches from top to bottom, matching both that count and the types of arguments 2 onward, and
 * the first match wins. The matching branch reads each stack slot into a C# value and forwards
 * them all to the Graphics.DrawMesh overload with the same shape. A call that no branch accepts
 * becomes a Lua error, and so does any .NET exception raised while reading or drawing.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.Rendering;
public partial class UnityEngine_GraphicsWrap
{
	/// <summary>
	/// The attribute ties this static method to the LuaCSFunction delegate type, so native Lua code
	/// can call it. It gets only the Lua state pointer, and every argument is read from that
	/// state's stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DrawMesh(IntPtr L)
	{
		// Every read and draw runs inside this try, so a managed exception turns into a Lua error
		// through the catch at the end instead of unwinding into native code.
		try
		{
			// lua_gettop gives the number of arguments on the stack. Slot 1 always holds the mesh,
			// and the remaining slots hold the overload-specific arguments, so num ranges from 4
			// to 12 across the branches.
			int num = LuaDLL.lua_gettop(L);
			// Four arguments has only one possible shape, so this branch runs no type probe. It
			// reads with the Check functions instead, which raise a Lua error themselves if a slot
			// has the wrong type.
			if (num == 4)
			{
				Mesh mesh = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix4x = StackTraits<Matrix4x4>.Check(L, 2);
				Material material = (Material)ToLua.CheckObject<Material>(L, 3);
				// luaL_checknumber returns a double, and the cast truncates toward zero; for
				// example, a layer passed as 3.9 becomes 3.
				int num2 = (int)LuaDLL.luaL_checknumber(L, 4);
				Graphics.DrawMesh(mesh, matrix4x, material, num2);
				// Returning 0 tells Lua that no results were pushed, which matches DrawMesh
				// returning nothing. Every branch below ends the same way.
				return 0;
			}
			// Five arguments fit two shapes. CheckTypes tests slots 2 through 5 against the four
			// listed types, and slot 1 is left to the mesh read below. This branch takes a
			// Matrix4x4 in slot 2, while the next one takes a Vector3 there.
			if (num == 5 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera>(L, 2))
			{
				Mesh mesh2 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				// The To readers convert without validating again, because CheckTypes has already
				// confirmed each slot's type.
				Matrix4x4 matrix = StackTraits<Matrix4x4>.To(L, 2);
				Material material2 = (Material)ToLua.ToObject(L, 3);
				int layer = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera = (Camera)ToLua.ToObject(L, 5);
				Graphics.DrawMesh(mesh2, matrix, material2, layer, camera);
				return 0;
			}
			// This is the position-and-rotation form: a Vector3 and a Quaternion stand in for the
			// matrix, which moves every later argument one slot to the right. Layer is in slot 5
			// here, not slot 4.
			if (num == 5 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int>(L, 2))
			{
				Mesh mesh3 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 vector = ToLua.ToVector3(L, 2);
				Quaternion quaternion = ToLua.ToQuaternion(L, 3);
				Material material3 = (Material)ToLua.ToObject(L, 4);
				int layer2 = (int)LuaDLL.lua_tonumber(L, 5);
				Graphics.DrawMesh(mesh3, vector, quaternion, material3, layer2);
				return 0;
			}
			// Six arguments in the matrix form add the submesh index in slot 6. For example, the
			// call (mesh, matrix, material, 0, camera, 1) has a count of 6 and matches here, so it
			// draws submesh 1 on layer 0 for that camera.
			if (num == 6 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int>(L, 2))
			{
				Mesh mesh4 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix2 = StackTraits<Matrix4x4>.To(L, 2);
				Material material4 = (Material)ToLua.ToObject(L, 3);
				int layer3 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera2 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex = (int)LuaDLL.lua_tonumber(L, 6);
				Graphics.DrawMesh(mesh4, matrix2, material4, layer3, camera2, submeshIndex);
				return 0;
			}
			// Six arguments in the position form carry the camera in slot 6, and this form has no
			// submesh index.
			if (num == 6 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera>(L, 2))
			{
				Mesh mesh5 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 vector2 = ToLua.ToVector3(L, 2);
				Quaternion quaternion2 = ToLua.ToQuaternion(L, 3);
				Material material5 = (Material)ToLua.ToObject(L, 4);
				int layer4 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera3 = (Camera)ToLua.ToObject(L, 6);
				Graphics.DrawMesh(mesh5, vector2, quaternion2, material5, layer4, camera3);
				return 0;
			}
			// Slot 7 must be a MaterialPropertyBlock for this branch to match.
			if (num == 7 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock>(L, 2))
			{
				Mesh mesh6 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix3 = StackTraits<Matrix4x4>.To(L, 2);
				Material material6 = (Material)ToLua.ToObject(L, 3);
				int layer5 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera4 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex2 = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				Graphics.DrawMesh(mesh6, matrix3, material6, layer5, camera4, submeshIndex2, properties);
				return 0;
			}
			// In the position form, slot 7 is the submesh index and the property block is left
			// out.
			if (num == 7 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int>(L, 2))
			{
				Mesh mesh7 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 vector3 = ToLua.ToVector3(L, 2);
				Quaternion quaternion3 = ToLua.ToQuaternion(L, 3);
				Material material7 = (Material)ToLua.ToObject(L, 4);
				int layer6 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera5 = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex3 = (int)LuaDLL.lua_tonumber(L, 7);
				Graphics.DrawMesh(mesh7, vector3, quaternion3, material7, layer6, camera5, submeshIndex3);
				return 0;
			}
			// Three shapes take eight arguments. This one and the next differ only in slot 8: a
			// plain bool here, a ShadowCastingMode there. Because the first match wins, a value
			// that passes both checks would take this branch.
			if (num == 8 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, bool>(L, 2))
			{
				Mesh mesh8 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix4 = StackTraits<Matrix4x4>.To(L, 2);
				Material material8 = (Material)ToLua.ToObject(L, 3);
				int layer7 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera6 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex4 = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties2 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				// The type check has already confirmed slot 8 is a boolean, so lua_toboolean
				// returns that boolean's own value.
				bool castShadows = LuaDLL.lua_toboolean(L, 8);
				Graphics.DrawMesh(mesh8, matrix4, material8, layer7, camera6, submeshIndex4, properties2, castShadows);
				return 0;
			}
			// Here slot 8 is a ShadowCastingMode. It selects the overload that takes a shadow mode
			// instead of a yes/no shadow flag.
			if (num == 8 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode>(L, 2))
			{
				Mesh mesh9 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix5 = StackTraits<Matrix4x4>.To(L, 2);
				Material material9 = (Material)ToLua.ToObject(L, 3);
				int layer8 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera7 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex5 = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties3 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				// ToObject yields the boxed enum value, and the cast unboxes it into
				// ShadowCastingMode.
				ShadowCastingMode castShadows2 = (ShadowCastingMode)ToLua.ToObject(L, 8);
				Graphics.DrawMesh(mesh9, matrix5, material9, layer8, camera7, submeshIndex5, properties3, castShadows2);
				return 0;
			}
			// The position form with eight arguments adds the property block in slot 8.
			if (num == 8 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock>(L, 2))
			{
				Mesh mesh10 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 vector4 = ToLua.ToVector3(L, 2);
				Quaternion quaternion4 = ToLua.ToQuaternion(L, 3);
				Material material10 = (Material)ToLua.ToObject(L, 4);
				int layer9 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera8 = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex6 = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties4 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				Graphics.DrawMesh(mesh10, vector4, quaternion4, material10, layer9, camera8, submeshIndex6, properties4);
				return 0;
			}
			// The first of four nine-argument shapes. It extends the bool shadow flag in slot 8
			// with a receive-shadows bool in slot 9.
			if (num == 9 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, bool, bool>(L, 2))
			{
				Mesh mesh11 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix6 = StackTraits<Matrix4x4>.To(L, 2);
				Material material11 = (Material)ToLua.ToObject(L, 3);
				int layer10 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera9 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex7 = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties5 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				bool castShadows3 = LuaDLL.lua_toboolean(L, 8);
				bool receiveShadows = LuaDLL.lua_toboolean(L, 9);
				Graphics.DrawMesh(mesh11, matrix6, material11, layer10, camera9, submeshIndex7, properties5, castShadows3, receiveShadows);
				return 0;
			}
			// This branch mirrors the one above, but slot 8 holds a ShadowCastingMode instead of a
			// bool.
			if (num == 9 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode, bool>(L, 2))
			{
				Mesh mesh12 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix7 = StackTraits<Matrix4x4>.To(L, 2);
				Material material12 = (Material)ToLua.ToObject(L, 3);
				int layer11 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera10 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex8 = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties6 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				ShadowCastingMode castShadows4 = (ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows2 = LuaDLL.lua_toboolean(L, 9);
				Graphics.DrawMesh(mesh12, matrix7, material12, layer11, camera10, submeshIndex8, properties6, castShadows4, receiveShadows2);
				return 0;
			}
			// The position form with nine arguments: every slot sits one place later than in the
			// matrix form, so the shadow flag is in slot 9.
			if (num == 9 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock, bool>(L, 2))
			{
				Mesh mesh13 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 vector5 = ToLua.ToVector3(L, 2);
				Quaternion quaternion5 = ToLua.ToQuaternion(L, 3);
				Material material13 = (Material)ToLua.ToObject(L, 4);
				int layer12 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera11 = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex9 = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties7 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				bool castShadows5 = LuaDLL.lua_toboolean(L, 9);
				Graphics.DrawMesh(mesh13, vector5, quaternion5, material13, layer12, camera11, submeshIndex9, properties7, castShadows5);
				return 0;
			}
			// This branch matches the one above except that slot 9 carries a ShadowCastingMode.
			if (num == 9 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode>(L, 2))
			{
				Mesh mesh14 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 vector6 = ToLua.ToVector3(L, 2);
				Quaternion quaternion6 = ToLua.ToQuaternion(L, 3);
				Material material14 = (Material)ToLua.ToObject(L, 4);
				int layer13 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera12 = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex10 = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties8 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				ShadowCastingMode castShadows6 = (ShadowCastingMode)ToLua.ToObject(L, 9);
				Graphics.DrawMesh(mesh14, vector6, quaternion6, material14, layer13, camera12, submeshIndex10, properties8, castShadows6);
				return 0;
			}
			// The first of four ten-argument shapes. It adds a light-probe bool in slot 10 after
			// the two shadow bools.
			if (num == 10 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, bool, bool, bool>(L, 2))
			{
				Mesh mesh15 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix8 = StackTraits<Matrix4x4>.To(L, 2);
				Material material15 = (Material)ToLua.ToObject(L, 3);
				int layer14 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera13 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex11 = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties9 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				bool castShadows7 = LuaDLL.lua_toboolean(L, 8);
				bool receiveShadows3 = LuaDLL.lua_toboolean(L, 9);
				bool useLightProbes = LuaDLL.lua_toboolean(L, 10);
				Graphics.DrawMesh(mesh15, matrix8, material15, layer14, camera13, submeshIndex11, properties9, castShadows7, receiveShadows3, useLightProbes);
				return 0;
			}
			// In this shape, slot 10 is a Transform used as the probe anchor, not a bool. It pairs
			// with a ShadowCastingMode in slot 8.
			if (num == 10 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode, bool, Transform>(L, 2))
			{
				Mesh mesh16 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix9 = StackTraits<Matrix4x4>.To(L, 2);
				Material material16 = (Material)ToLua.ToObject(L, 3);
				int layer15 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera14 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex12 = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties10 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				ShadowCastingMode castShadows8 = (ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows4 = LuaDLL.lua_toboolean(L, 9);
				// This unchecked cast relies on CheckTypes having already matched slot 10 as a
				// Transform.
				Transform probeAnchor = (Transform)ToLua.ToObject(L, 10);
				Graphics.DrawMesh(mesh16, matrix9, material16, layer15, camera14, submeshIndex12, properties10, castShadows8, receiveShadows4, probeAnchor);
				return 0;
			}
			// The position form with ten arguments ends with the two shadow bools in slots 9 and
			// 10.
			if (num == 10 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock, bool, bool>(L, 2))
			{
				Mesh mesh17 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 vector7 = ToLua.ToVector3(L, 2);
				Quaternion quaternion7 = ToLua.ToQuaternion(L, 3);
				Material material17 = (Material)ToLua.ToObject(L, 4);
				int layer16 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera15 = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex13 = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties11 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				bool castShadows9 = LuaDLL.lua_toboolean(L, 9);
				bool receiveShadows5 = LuaDLL.lua_toboolean(L, 10);
				Graphics.DrawMesh(mesh17, vector7, quaternion7, material17, layer16, camera15, submeshIndex13, properties11, castShadows9, receiveShadows5);
				return 0;
			}
			// The position form with ten arguments, using a ShadowCastingMode in slot 9 and a
			// receive-shadows bool in slot 10.
			if (num == 10 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode, bool>(L, 2))
			{
				Mesh mesh18 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 vector8 = ToLua.ToVector3(L, 2);
				Quaternion quaternion8 = ToLua.ToQuaternion(L, 3);
				Material material18 = (Material)ToLua.ToObject(L, 4);
				int layer17 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera16 = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex14 = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties12 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				ShadowCastingMode castShadows10 = (ShadowCastingMode)ToLua.ToObject(L, 9);
				bool receiveShadows6 = LuaDLL.lua_toboolean(L, 10);
				Graphics.DrawMesh(mesh18, vector8, quaternion8, material18, layer17, camera16, submeshIndex14, properties12, castShadows10, receiveShadows6);
				return 0;
			}
			// Eleven arguments in the matrix form fit two shapes, which differ only in slot 11: a
			// light-probe bool here, a LightProbeUsage in the next branch.
			if (num == 11 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode, bool, Transform, bool>(L, 2))
			{
				Mesh mesh19 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix10 = StackTraits<Matrix4x4>.To(L, 2);
				Material material19 = (Material)ToLua.ToObject(L, 3);
				int layer18 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera17 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex15 = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties13 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				ShadowCastingMode castShadows11 = (ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows7 = LuaDLL.lua_toboolean(L, 9);
				Transform probeAnchor2 = (Transform)ToLua.ToObject(L, 10);
				bool useLightProbes2 = LuaDLL.lua_toboolean(L, 11);
				Graphics.DrawMesh(mesh19, matrix10, material19, layer18, camera17, submeshIndex15, properties13, castShadows11, receiveShadows7, probeAnchor2, useLightProbes2);
				return 0;
			}
			// This branch takes a LightProbeUsage enum in slot 11 and selects the overload that
			// takes the usage mode instead of a bool.
			if (num == 11 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode, bool, Transform, LightProbeUsage>(L, 2))
			{
				Mesh mesh20 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix11 = StackTraits<Matrix4x4>.To(L, 2);
				Material material20 = (Material)ToLua.ToObject(L, 3);
				int layer19 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera18 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex16 = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties14 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				ShadowCastingMode castShadows12 = (ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows8 = LuaDLL.lua_toboolean(L, 9);
				Transform probeAnchor3 = (Transform)ToLua.ToObject(L, 10);
				// As with the shadow mode, the boxed enum from ToObject is unboxed by the cast.
				LightProbeUsage lightProbeUsage = (LightProbeUsage)ToLua.ToObject(L, 11);
				Graphics.DrawMesh(mesh20, matrix11, material20, layer19, camera18, submeshIndex16, properties14, castShadows12, receiveShadows8, probeAnchor3, lightProbeUsage);
				return 0;
			}
			// The position form with eleven arguments, made of three trailing bools: cast shadows,
			// receive shadows and light probes.
			if (num == 11 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock, bool, bool, bool>(L, 2))
			{
				Mesh mesh21 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 vector9 = ToLua.ToVector3(L, 2);
				Quaternion quaternion9 = ToLua.ToQuaternion(L, 3);
				Material material21 = (Material)ToLua.ToObject(L, 4);
				int layer20 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera19 = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex17 = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties15 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				bool castShadows13 = LuaDLL.lua_toboolean(L, 9);
				bool receiveShadows9 = LuaDLL.lua_toboolean(L, 10);
				bool useLightProbes3 = LuaDLL.lua_toboolean(L, 11);
				Graphics.DrawMesh(mesh21, vector9, quaternion9, material21, layer20, camera19, submeshIndex17, properties15, castShadows13, receiveShadows9, useLightProbes3);
				return 0;
			}
			// The position form with eleven arguments, made of a ShadowCastingMode, a
			// receive-shadows bool and a Transform anchor in slot 11.
			if (num == 11 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode, bool, Transform>(L, 2))
			{
				Mesh mesh22 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 vector10 = ToLua.ToVector3(L, 2);
				Quaternion quaternion10 = ToLua.ToQuaternion(L, 3);
				Material material22 = (Material)ToLua.ToObject(L, 4);
				int layer21 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera20 = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex18 = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties16 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				ShadowCastingMode castShadows14 = (ShadowCastingMode)ToLua.ToObject(L, 9);
				bool receiveShadows10 = LuaDLL.lua_toboolean(L, 10);
				Transform probeAnchor4 = (Transform)ToLua.ToObject(L, 11);
				Graphics.DrawMesh(mesh22, vector10, quaternion10, material22, layer21, camera20, submeshIndex18, properties16, castShadows14, receiveShadows10, probeAnchor4);
				return 0;
			}
			// Twelve arguments is the largest count handled. In the matrix form it adds a
			// LightProbeProxyVolume in slot 12 after the LightProbeUsage.
			if (num == 12 && TypeChecker.CheckTypes<Matrix4x4, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode, bool, Transform, LightProbeUsage, LightProbeProxyVolume>(L, 2))
			{
				Mesh mesh23 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Matrix4x4 matrix12 = StackTraits<Matrix4x4>.To(L, 2);
				Material material23 = (Material)ToLua.ToObject(L, 3);
				int layer22 = (int)LuaDLL.lua_tonumber(L, 4);
				Camera camera21 = (Camera)ToLua.ToObject(L, 5);
				int submeshIndex19 = (int)LuaDLL.lua_tonumber(L, 6);
				MaterialPropertyBlock properties17 = (MaterialPropertyBlock)ToLua.ToObject(L, 7);
				ShadowCastingMode castShadows15 = (ShadowCastingMode)ToLua.ToObject(L, 8);
				bool receiveShadows11 = LuaDLL.lua_toboolean(L, 9);
				Transform probeAnchor5 = (Transform)ToLua.ToObject(L, 10);
				LightProbeUsage lightProbeUsage2 = (LightProbeUsage)ToLua.ToObject(L, 11);
				// The proxy volume is read from the last slot and passed as the final override
				// argument.
				LightProbeProxyVolume lightProbeProxyVolumeOverride = (LightProbeProxyVolume)ToLua.ToObject(L, 12);
				Graphics.DrawMesh(mesh23, matrix12, material23, layer22, camera21, submeshIndex19, properties17, castShadows15, receiveShadows11, probeAnchor5, lightProbeUsage2, lightProbeProxyVolumeOverride);
				return 0;
			}
			// The position form with twelve arguments ends with a light-probe bool in slot 12,
			// after the Transform anchor in slot 11.
			if (num == 12 && TypeChecker.CheckTypes<Vector3, Quaternion, Material, int, Camera, int, MaterialPropertyBlock, ShadowCastingMode, bool, Transform, bool>(L, 2))
			{
				Mesh mesh24 = (Mesh)ToLua.CheckObject(L, 1, typeof(Mesh));
				Vector3 vector11 = ToLua.ToVector3(L, 2);
				Quaternion quaternion11 = ToLua.ToQuaternion(L, 3);
				Material material24 = (Material)ToLua.ToObject(L, 4);
				int layer23 = (int)LuaDLL.lua_tonumber(L, 5);
				Camera camera22 = (Camera)ToLua.ToObject(L, 6);
				int submeshIndex20 = (int)LuaDLL.lua_tonumber(L, 7);
				MaterialPropertyBlock properties18 = (MaterialPropertyBlock)ToLua.ToObject(L, 8);
				ShadowCastingMode castShadows16 = (ShadowCastingMode)ToLua.ToObject(L, 9);
				bool receiveShadows12 = LuaDLL.lua_toboolean(L, 10);
				Transform probeAnchor6 = (Transform)ToLua.ToObject(L, 11);
				bool useLightProbes4 = LuaDLL.lua_toboolean(L, 12);
				Graphics.DrawMesh(mesh24, vector11, quaternion11, material24, layer23, camera22, submeshIndex20, properties18, castShadows16, receiveShadows12, probeAnchor6, useLightProbes4);
				return 0;
			}
			// This line is reached when the count is outside 4 to 12 or when no type pattern for
			// that count matched. luaL_throw raises a Lua error that names the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMesh");
		}
		catch (Exception e)
		{
			// toluaL_exception turns the caught exception into a Lua error, and its return value
			// is handed back to Lua as this callback's result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
