public partial class UnityEngine_GraphicsWrap
{
	/// <summary>
	/// Bound to Lua as a C function: it reads the call's arguments off the Lua stack, picks one
	/// overload of Graphics.DrawMeshInstancedProcedural, and returns how many results it pushed.
	/// The MonoPInvokeCallback attribute with the LuaCSFunction delegate type lets native code call
	/// this static method on ahead-of-time compiled platforms.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DrawMeshInstancedProcedural(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values the Lua caller passed, and that count alone
			// chooses the branch. Argument types are never used to choose, so a trailing nil still
			// counts as an argument.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The branches cover 5 to 12 arguments, one per overload. Each step keeps the previous
			// branch's reads in the same stack order and adds one trailing parameter read from the
			// next index.
			if (count == 5)
			{
				// Stack index 1 is the first Lua argument, so Lua argument n always maps to C#
				// parameter argN-1.
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				// luaL_checknumber raises a Lua error for a non-number. The explicit double-to-int
				// cast truncates toward zero, so 3.9 becomes 3 and -2.7 becomes -2.
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 3);
				// The bounds are read with ToBounds, not a Check call like the neighbouring
				// arguments.
				UnityEngine.Bounds arg3 = LuaInterface.ToLua.ToBounds(L, 4);
				int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				// The shortest overload: mesh, the int from index 2, material, bounds, and the int
				// from index 5.
				UnityEngine.Graphics.DrawMeshInstancedProcedural(arg0, arg1, arg2, arg3, arg4);
				// Returning 0 tells Lua the call pushed no results, since the drawing method
				// returns nothing.
				return 0;
			}
			else if (count == 6)
			{
				// Indices 1 to 5 are read exactly as in the five-argument branch, so any change to
				// those reads must be repeated in every branch.
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = LuaInterface.ToLua.ToBounds(L, 4);
				int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				// The sixth argument adds a MaterialPropertyBlock.
				UnityEngine.MaterialPropertyBlock arg5 = (UnityEngine.MaterialPropertyBlock)LuaInterface.ToLua.CheckObject(L, 6, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Graphics.DrawMeshInstancedProcedural(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 7)
			{
				// With seven arguments, the seventh selects the shadow casting mode.
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = LuaInterface.ToLua.ToBounds(L, 4);
				int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.MaterialPropertyBlock arg5 = (UnityEngine.MaterialPropertyBlock)LuaInterface.ToLua.CheckObject(L, 6, typeof(UnityEngine.MaterialPropertyBlock));
				// The value comes back from CheckObject as an object and is unboxed by the cast to
				// the enum type.
				UnityEngine.Rendering.ShadowCastingMode arg6 = (UnityEngine.Rendering.ShadowCastingMode)LuaInterface.ToLua.CheckObject(L, 7, typeof(UnityEngine.Rendering.ShadowCastingMode));
				UnityEngine.Graphics.DrawMeshInstancedProcedural(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else if (count == 8)
			{
				// With eight arguments, the eighth is read as a bool.
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = LuaInterface.ToLua.ToBounds(L, 4);
				int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.MaterialPropertyBlock arg5 = (UnityEngine.MaterialPropertyBlock)LuaInterface.ToLua.CheckObject(L, 6, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Rendering.ShadowCastingMode arg6 = (UnityEngine.Rendering.ShadowCastingMode)LuaInterface.ToLua.CheckObject(L, 7, typeof(UnityEngine.Rendering.ShadowCastingMode));
				// Index 8 is read with luaL_checkboolean, the only boolean read in this method.
				bool arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
				UnityEngine.Graphics.DrawMeshInstancedProcedural(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				return 0;
			}
			else if (count == 9)
			{
				// With nine arguments, a second int is read from index 9.
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = LuaInterface.ToLua.ToBounds(L, 4);
				int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.MaterialPropertyBlock arg5 = (UnityEngine.MaterialPropertyBlock)LuaInterface.ToLua.CheckObject(L, 6, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Rendering.ShadowCastingMode arg6 = (UnityEngine.Rendering.ShadowCastingMode)LuaInterface.ToLua.CheckObject(L, 7, typeof(UnityEngine.Rendering.ShadowCastingMode));
				bool arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
				// Truncated toward zero like the other number reads, so 1.5 passes 1.
				int arg8 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
				UnityEngine.Graphics.DrawMeshInstancedProcedural(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				return 0;
			}
			else if (count == 10)
			{
				// With ten arguments, a Camera is added at index 10.
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = LuaInterface.ToLua.ToBounds(L, 4);
				int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.MaterialPropertyBlock arg5 = (UnityEngine.MaterialPropertyBlock)LuaInterface.ToLua.CheckObject(L, 6, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Rendering.ShadowCastingMode arg6 = (UnityEngine.Rendering.ShadowCastingMode)LuaInterface.ToLua.CheckObject(L, 7, typeof(UnityEngine.Rendering.ShadowCastingMode));
				bool arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
				int arg8 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
				// The camera is the tenth argument, so a Lua script must supply all nine earlier
				// ones to reach it.
				UnityEngine.Camera arg9 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 10, typeof(UnityEngine.Camera));
				UnityEngine.Graphics.DrawMeshInstancedProcedural(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
				return 0;
			}
			else if (count == 11)
			{
				// With eleven arguments, a LightProbeUsage enum is added at index 11.
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = LuaInterface.ToLua.ToBounds(L, 4);
				int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.MaterialPropertyBlock arg5 = (UnityEngine.MaterialPropertyBlock)LuaInterface.ToLua.CheckObject(L, 6, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Rendering.ShadowCastingMode arg6 = (UnityEngine.Rendering.ShadowCastingMode)LuaInterface.ToLua.CheckObject(L, 7, typeof(UnityEngine.Rendering.ShadowCastingMode));
				bool arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
				int arg8 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
				UnityEngine.Camera arg9 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 10, typeof(UnityEngine.Camera));
				// Unboxed from CheckObject's result, the same way as the shadow casting mode at
				// index 7.
				UnityEngine.Rendering.LightProbeUsage arg10 = (UnityEngine.Rendering.LightProbeUsage)LuaInterface.ToLua.CheckObject(L, 11, typeof(UnityEngine.Rendering.LightProbeUsage));
				UnityEngine.Graphics.DrawMeshInstancedProcedural(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
				return 0;
			}
			else if (count == 12)
			{
				// Twelve arguments, the longest overload, add a LightProbeProxyVolume.
				UnityEngine.Mesh arg0 = (UnityEngine.Mesh)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Mesh));
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 3);
				UnityEngine.Bounds arg3 = LuaInterface.ToLua.ToBounds(L, 4);
				int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.MaterialPropertyBlock arg5 = (UnityEngine.MaterialPropertyBlock)LuaInterface.ToLua.CheckObject(L, 6, typeof(UnityEngine.MaterialPropertyBlock));
				UnityEngine.Rendering.ShadowCastingMode arg6 = (UnityEngine.Rendering.ShadowCastingMode)LuaInterface.ToLua.CheckObject(L, 7, typeof(UnityEngine.Rendering.ShadowCastingMode));
				bool arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
				int arg8 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
				UnityEngine.Camera arg9 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 10, typeof(UnityEngine.Camera));
				UnityEngine.Rendering.LightProbeUsage arg10 = (UnityEngine.Rendering.LightProbeUsage)LuaInterface.ToLua.CheckObject(L, 11, typeof(UnityEngine.Rendering.LightProbeUsage));
				// Index 12 is the last argument any branch reads. A call with 13 or more arguments
				// matches no branch.
				UnityEngine.LightProbeProxyVolume arg11 = (UnityEngine.LightProbeProxyVolume)LuaInterface.ToLua.CheckObject(L, 12, typeof(UnityEngine.LightProbeProxyVolume));
				UnityEngine.Graphics.DrawMeshInstancedProcedural(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11);
				return 0;
			}
			else
			{
				// Reached for fewer than 5 or more than 12 arguments. The error message names the
				// method, and the call's return value is passed back as this function's result.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Graphics.DrawMeshInstancedProcedural");
			}
		}
		catch (System.Exception e)
		{
			// A managed exception from any read or from the drawing call is caught here and handed
			// to toluaL_exception with the Lua state, so it goes back to Lua rather than escaping
			// into native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
