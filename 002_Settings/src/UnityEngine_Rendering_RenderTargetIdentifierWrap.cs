/*
 * Exposes Unity's RenderTargetIdentifier struct to Lua scripts through the ToLua binding layer.
 * Register builds one Lua class table and hooks each static callback below into it as a function
 * or metamethod. Every callback reads its arguments from the Lua stack, converts them to C#
 * values, calls the matching Unity member, pushes one result and returns 1. Any C# exception
 * thrown inside a callback is caught and handed to LuaDLL.toluaL_exception rather than escaping
 * into native Lua code.
 */
using LuaInterface;

public class UnityEngine_Rendering_RenderTargetIdentifierWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass and EndClass bracket every registration, so each RegFunction and RegConstant
		// between them lands on the RenderTargetIdentifier table; the null base type means no
		// parent class table is linked.
		L.BeginClass(typeof(UnityEngine.Rendering.RenderTargetIdentifier), (System.Type)null, "RenderTargetIdentifier");
		L.RegFunction("ToString", ToString);
		L.RegFunction("GetHashCode", GetHashCode);
		L.RegFunction("Equals", Equals);
		// Lua code builds values with RenderTargetIdentifier.New(...), which is routed to the
		// overload-dispatching constructor callback below.
		L.RegFunction("New", _CreateUnityEngine_Rendering_RenderTargetIdentifier);
		// Binding __eq lets Lua's == operator compare two wrapped identifiers by value through
		// op_Equality, instead of comparing the userdata references.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Registered as the number -1, so Lua can pass RenderTargetIdentifier.AllDepthSlices as an
		// arraySlice argument to the four-argument New overloads.
		L.RegConstant("AllDepthSlices", -1.0);
		L.EndClass();
	}

	/// <summary>
	/// Picks one of Unity's constructor overloads from the number of Lua arguments and their
	/// runtime types. The branches are tested top to bottom and the first match wins, so their
	/// order decides the overload whenever one argument could pass more than one type check. For
	/// example, New(5, 0) hits the int,int branch and yields nameID 5 at mip level 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUnityEngine_Rendering_RenderTargetIdentifier(System.IntPtr L)
	{
		try
		{
			// The stack height is the argument count, because Lua pushes the call's arguments
			// starting at index 1.
			int num = LuaDLL.lua_gettop(L);
			// Every type check starts at stack index 1 and covers as many slots as it has type
			// parameters, so each branch first checks the exact count before checking types.
			if (num == 1 && TypeChecker.CheckTypes<int>(L, 1))
			{
				// lua_tonumber returns a double, and the int cast drops any fraction toward zero,
				// so New(3.9) builds from nameID 3.
				int argument = (int)LuaDLL.lua_tonumber(L, 1);
				UnityEngine.Rendering.RenderTargetIdentifier o2 = new UnityEngine.Rendering.RenderTargetIdentifier(argument);
				ToLua.PushValue(L, o2);
				return 1;
			}
			if (num == 1 && TypeChecker.CheckTypes<UnityEngine.Rendering.BuiltinRenderTextureType>(L, 1))
			{
				UnityEngine.Rendering.BuiltinRenderTextureType rt = (UnityEngine.Rendering.BuiltinRenderTextureType)ToLua.ToObject(L, 1);
				UnityEngine.Rendering.RenderTargetIdentifier o3 = new UnityEngine.Rendering.RenderTargetIdentifier(rt);
				ToLua.PushValue(L, o3);
				return 1;
			}
			if (num == 1 && TypeChecker.CheckTypes<UnityEngine.Texture>(L, 1))
			{
				UnityEngine.Texture argument2 = (UnityEngine.Texture)ToLua.ToObject(L, 1);
				UnityEngine.Rendering.RenderTargetIdentifier o4 = new UnityEngine.Rendering.RenderTargetIdentifier(argument2);
				ToLua.PushValue(L, o4);
				return 1;
			}
			if (num == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				// A string argument goes to Unity's name-based constructor, which resolves the
				// name to a shader property ID itself.
				string argument3 = ToLua.ToString(L, 1);
				UnityEngine.Rendering.RenderTargetIdentifier o5 = new UnityEngine.Rendering.RenderTargetIdentifier(argument3);
				ToLua.PushValue(L, o5);
				return 1;
			}
			if (num == 1 && TypeChecker.CheckTypes<UnityEngine.RenderBuffer>(L, 1))
			{
				// RenderBuffer is a struct, so it is read through StackTraits rather than ToObject
				// plus a cast.
				UnityEngine.RenderBuffer id = StackTraits<UnityEngine.RenderBuffer>.To(L, 1);
				UnityEngine.Rendering.RenderTargetIdentifier o6 = new UnityEngine.Rendering.RenderTargetIdentifier(id);
				ToLua.PushValue(L, o6);
				return 1;
			}
			// Two-argument forms always take the mip level as the second argument; only the type
			// of the first argument differs between these branches.
			if (num == 2 && TypeChecker.CheckTypes<int, int>(L, 1))
			{
				int nameID = (int)LuaDLL.lua_tonumber(L, 1);
				int mipLevel = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier o7 = new UnityEngine.Rendering.RenderTargetIdentifier(nameID, mipLevel);
				ToLua.PushValue(L, o7);
				return 1;
			}
			if (num == 2 && TypeChecker.CheckTypes<string, int>(L, 1))
			{
				string argument4 = ToLua.ToString(L, 1);
				int mipLevel2 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier o8 = new UnityEngine.Rendering.RenderTargetIdentifier(argument4, mipLevel2);
				ToLua.PushValue(L, o8);
				return 1;
			}
			if (num == 2 && TypeChecker.CheckTypes<UnityEngine.Texture, int>(L, 1))
			{
				UnityEngine.Texture argument5 = (UnityEngine.Texture)ToLua.ToObject(L, 1);
				int mipLevel3 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier o9 = new UnityEngine.Rendering.RenderTargetIdentifier(argument5, mipLevel3);
				ToLua.PushValue(L, o9);
				return 1;
			}
			if (num == 2 && TypeChecker.CheckTypes<UnityEngine.RenderBuffer, int>(L, 1))
			{
				UnityEngine.RenderBuffer id2 = StackTraits<UnityEngine.RenderBuffer>.To(L, 1);
				int mipLevel4 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier o10 = new UnityEngine.Rendering.RenderTargetIdentifier(id2, mipLevel4);
				ToLua.PushValue(L, o10);
				return 1;
			}
			if (num == 2 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier, int>(L, 1))
			{
				// This overload copies an existing identifier and replaces its mip level, so Lua
				// can derive a new target from one it already holds.
				UnityEngine.Rendering.RenderTargetIdentifier id3 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 1);
				int mipLevel5 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier o11 = new UnityEngine.Rendering.RenderTargetIdentifier(id3, mipLevel5);
				ToLua.PushValue(L, o11);
				return 1;
			}
			if (num == 2 && TypeChecker.CheckTypes<UnityEngine.Rendering.BuiltinRenderTextureType, int>(L, 1))
			{
				UnityEngine.Rendering.BuiltinRenderTextureType rt2 = (UnityEngine.Rendering.BuiltinRenderTextureType)ToLua.ToObject(L, 1);
				int mipLevel6 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Rendering.RenderTargetIdentifier o12 = new UnityEngine.Rendering.RenderTargetIdentifier(rt2, mipLevel6);
				ToLua.PushValue(L, o12);
				return 1;
			}
			// Three-argument forms add a CubemapFace in slot 3, read with ToObject and cast to the
			// enum.
			if (num == 3 && TypeChecker.CheckTypes<int, int, UnityEngine.CubemapFace>(L, 1))
			{
				int nameID2 = (int)LuaDLL.lua_tonumber(L, 1);
				int mipLevel7 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.CubemapFace cubemapFace = (UnityEngine.CubemapFace)ToLua.ToObject(L, 3);
				UnityEngine.Rendering.RenderTargetIdentifier o13 = new UnityEngine.Rendering.RenderTargetIdentifier(nameID2, mipLevel7, cubemapFace);
				ToLua.PushValue(L, o13);
				return 1;
			}
			if (num == 3 && TypeChecker.CheckTypes<UnityEngine.RenderBuffer, int, UnityEngine.CubemapFace>(L, 1))
			{
				UnityEngine.RenderBuffer id4 = StackTraits<UnityEngine.RenderBuffer>.To(L, 1);
				int mipLevel8 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.CubemapFace cubemapFace2 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 3);
				UnityEngine.Rendering.RenderTargetIdentifier o14 = new UnityEngine.Rendering.RenderTargetIdentifier(id4, mipLevel8, cubemapFace2);
				ToLua.PushValue(L, o14);
				return 1;
			}
			if (num == 3 && TypeChecker.CheckTypes<UnityEngine.Texture, int, UnityEngine.CubemapFace>(L, 1))
			{
				UnityEngine.Texture id5 = (UnityEngine.Texture)ToLua.ToObject(L, 1);
				int mipLevel9 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.CubemapFace cubemapFace3 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 3);
				UnityEngine.Rendering.RenderTargetIdentifier o15 = new UnityEngine.Rendering.RenderTargetIdentifier(id5, mipLevel9, cubemapFace3);
				ToLua.PushValue(L, o15);
				return 1;
			}
			if (num == 3 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier, int, UnityEngine.CubemapFace>(L, 1))
			{
				UnityEngine.Rendering.RenderTargetIdentifier id6 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 1);
				int mipLevel10 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.CubemapFace cubemapFace4 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 3);
				UnityEngine.Rendering.RenderTargetIdentifier o16 = new UnityEngine.Rendering.RenderTargetIdentifier(id6, mipLevel10, cubemapFace4);
				ToLua.PushValue(L, o16);
				return 1;
			}
			if (num == 3 && TypeChecker.CheckTypes<UnityEngine.Rendering.BuiltinRenderTextureType, int, UnityEngine.CubemapFace>(L, 1))
			{
				UnityEngine.Rendering.BuiltinRenderTextureType rt3 = (UnityEngine.Rendering.BuiltinRenderTextureType)ToLua.ToObject(L, 1);
				int mipLevel11 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.CubemapFace cubemapFace5 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 3);
				UnityEngine.Rendering.RenderTargetIdentifier o17 = new UnityEngine.Rendering.RenderTargetIdentifier(rt3, mipLevel11, cubemapFace5);
				ToLua.PushValue(L, o17);
				return 1;
			}
			if (num == 3 && TypeChecker.CheckTypes<string, int, UnityEngine.CubemapFace>(L, 1))
			{
				string nameID3 = ToLua.ToString(L, 1);
				int mipLevel12 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.CubemapFace cubemapFace6 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 3);
				UnityEngine.Rendering.RenderTargetIdentifier o18 = new UnityEngine.Rendering.RenderTargetIdentifier(nameID3, mipLevel12, cubemapFace6);
				ToLua.PushValue(L, o18);
				return 1;
			}
			// Four-argument forms add an array slice in slot 4; passing AllDepthSlices there
			// selects every slice.
			if (num == 4 && TypeChecker.CheckTypes<int, int, UnityEngine.CubemapFace, int>(L, 1))
			{
				int nameID4 = (int)LuaDLL.lua_tonumber(L, 1);
				int mipLevel13 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.CubemapFace cubemapFace7 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 3);
				int arraySlice = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Rendering.RenderTargetIdentifier o19 = new UnityEngine.Rendering.RenderTargetIdentifier(nameID4, mipLevel13, cubemapFace7, arraySlice);
				ToLua.PushValue(L, o19);
				return 1;
			}
			if (num == 4 && TypeChecker.CheckTypes<UnityEngine.Rendering.BuiltinRenderTextureType, int, UnityEngine.CubemapFace, int>(L, 1))
			{
				UnityEngine.Rendering.BuiltinRenderTextureType rt4 = (UnityEngine.Rendering.BuiltinRenderTextureType)ToLua.ToObject(L, 1);
				int mipLevel14 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.CubemapFace cubemapFace8 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 3);
				int arraySlice2 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Rendering.RenderTargetIdentifier o20 = new UnityEngine.Rendering.RenderTargetIdentifier(rt4, mipLevel14, cubemapFace8, arraySlice2);
				ToLua.PushValue(L, o20);
				return 1;
			}
			if (num == 4 && TypeChecker.CheckTypes<UnityEngine.Texture, int, UnityEngine.CubemapFace, int>(L, 1))
			{
				UnityEngine.Texture id7 = (UnityEngine.Texture)ToLua.ToObject(L, 1);
				int mipLevel15 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.CubemapFace cubemapFace9 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 3);
				int arraySlice3 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Rendering.RenderTargetIdentifier o21 = new UnityEngine.Rendering.RenderTargetIdentifier(id7, mipLevel15, cubemapFace9, arraySlice3);
				ToLua.PushValue(L, o21);
				return 1;
			}
			if (num == 4 && TypeChecker.CheckTypes<UnityEngine.RenderBuffer, int, UnityEngine.CubemapFace, int>(L, 1))
			{
				UnityEngine.RenderBuffer id8 = StackTraits<UnityEngine.RenderBuffer>.To(L, 1);
				int mipLevel16 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.CubemapFace cubemapFace10 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 3);
				int arraySlice4 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Rendering.RenderTargetIdentifier o22 = new UnityEngine.Rendering.RenderTargetIdentifier(id8, mipLevel16, cubemapFace10, arraySlice4);
				ToLua.PushValue(L, o22);
				return 1;
			}
			if (num == 4 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier, int, UnityEngine.CubemapFace, int>(L, 1))
			{
				UnityEngine.Rendering.RenderTargetIdentifier id9 = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 1);
				int mipLevel17 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.CubemapFace cubemapFace11 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 3);
				int arraySlice5 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Rendering.RenderTargetIdentifier o23 = new UnityEngine.Rendering.RenderTargetIdentifier(id9, mipLevel17, cubemapFace11, arraySlice5);
				ToLua.PushValue(L, o23);
				return 1;
			}
			if (num == 4 && TypeChecker.CheckTypes<string, int, UnityEngine.CubemapFace, int>(L, 1))
			{
				string nameID5 = ToLua.ToString(L, 1);
				int mipLevel18 = (int)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.CubemapFace cubemapFace12 = (UnityEngine.CubemapFace)ToLua.ToObject(L, 3);
				int arraySlice6 = (int)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Rendering.RenderTargetIdentifier o24 = new UnityEngine.Rendering.RenderTargetIdentifier(nameID5, mipLevel18, cubemapFace12, arraySlice6);
				ToLua.PushValue(L, o24);
				return 1;
			}
			// With no arguments the default struct value is pushed. This check comes after all the
			// others, but since they all need at least one argument, its position does not change
			// which branch is taken.
			if (num == 0)
			{
				ToLua.PushValue(L, default(UnityEngine.Rendering.RenderTargetIdentifier));
				return 1;
			}
			// Reached when the count is above 4 or no type combination matched. The Lua error
			// names the constructor, so the failing call is easy to find.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Rendering.RenderTargetIdentifier.New");
		}
		catch (System.Exception e)
		{
			// Converts the C# exception into a Lua error, so a constructor that throws surfaces in
			// the calling script instead of crashing the host.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly one argument, the identifier itself (the receiver of obj:ToString()), and
	/// pushes Unity's text form of it as a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToString(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rendering.RenderTargetIdentifier renderTargetIdentifier = (UnityEngine.Rendering.RenderTargetIdentifier)(object)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.RenderTargetIdentifier));
			string value = renderTargetIdentifier.ToString();
			LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns Unity's hash of the identifier as a Lua integer, after checking there is exactly one
	/// argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHashCode(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Rendering.RenderTargetIdentifier renderTargetIdentifier = (UnityEngine.Rendering.RenderTargetIdentifier)(object)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.RenderTargetIdentifier));
			int value = renderTargetIdentifier.GetHashCode();
			LuaDLL.lua_pushinteger(L, value);
			// The struct was unboxed into a local copy, so SetBack passes that copy back to stack
			// slot 1 after the call; the same pattern follows Equals.
			ToLua.SetBack(L, 1, renderTargetIdentifier);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 1 is the receiver and slot 2 the value to compare, so only a two-argument call is
	/// accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Equals(System.IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The typed overload is tried first so that two identifiers are compared with
			// Equals(RenderTargetIdentifier), without boxing the argument.
			if (num == 2 && TypeChecker.CheckTypes<UnityEngine.Rendering.RenderTargetIdentifier>(L, 2))
			{
				UnityEngine.Rendering.RenderTargetIdentifier renderTargetIdentifier = (UnityEngine.Rendering.RenderTargetIdentifier)(object)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.RenderTargetIdentifier));
				UnityEngine.Rendering.RenderTargetIdentifier other = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 2);
				bool value = renderTargetIdentifier.Equals(other);
				LuaDLL.lua_pushboolean(L, value);
				ToLua.SetBack(L, 1, renderTargetIdentifier);
				return 1;
			}
			// This fallback accepts any other Lua value, so comparing with a number or string
			// still returns a boolean instead of raising an error.
			if (num == 2 && TypeChecker.CheckTypes<object>(L, 2))
			{
				UnityEngine.Rendering.RenderTargetIdentifier renderTargetIdentifier2 = (UnityEngine.Rendering.RenderTargetIdentifier)(object)ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.RenderTargetIdentifier));
				// ToVarObject turns whatever Lua value is in slot 2 into a C# object, and Unity's
				// Equals(object) then decides the result.
				object other2 = ToLua.ToVarObject(L, 2);
				bool value2 = renderTargetIdentifier2.Equals(other2);
				LuaDLL.lua_pushboolean(L, value2);
				ToLua.SetBack(L, 1, renderTargetIdentifier2);
				return 1;
			}
			// Reached for any argument count other than two.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Rendering.RenderTargetIdentifier.Equals");
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs when the class's __eq metamethod fires for ==, and needs exactly two operands on the
	/// stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are read as RenderTargetIdentifier structs, and the comparison uses
			// Unity's == operator rather than Equals(object).
			UnityEngine.Rendering.RenderTargetIdentifier lhs = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 1);
			UnityEngine.Rendering.RenderTargetIdentifier rhs = StackTraits<UnityEngine.Rendering.RenderTargetIdentifier>.To(L, 2);
			bool value = lhs == rhs;
			// Lua's == gets this boolean as the comparison result, and ~= is its negation.
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
