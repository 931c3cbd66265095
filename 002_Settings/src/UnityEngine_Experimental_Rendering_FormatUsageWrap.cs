/*
 * Exposes the FormatUsage enum to Lua as a table of named constants. Register opens the enum,
 * binds each member name to a getter that pushes that constant, adds IntToEnum for converting
 * plain numbers, and closes the enum. It then stores CheckType and Push in the generic TypeTraits
 * and StackTraits slots for FormatUsage, so that generic ToLua code checks and pushes this enum
 * through them. Every getter takes no arguments and returns 1, the number of values it leaves on
 * the Lua stack.
 */
using System;
using LuaInterface;

public class UnityEngine_Experimental_Rendering_FormatUsageWrap {
	public static void Register(LuaState L) {
		L.BeginEnum(typeof(UnityEngine.Experimental.Rendering.FormatUsage), "FormatUsage");
		// The null setter means no setter is bound, so each name serves only for reading its
		// constant.
		L.RegVar("Sample", new LuaCSFunction(get_Sample), null);
		L.RegVar("Linear", new LuaCSFunction(get_Linear), null);
		L.RegVar("Sparse", new LuaCSFunction(get_Sparse), null);
		L.RegVar("Render", new LuaCSFunction(get_Render), null);
		L.RegVar("Blend", new LuaCSFunction(get_Blend), null);
		L.RegVar("GetPixels", new LuaCSFunction(get_GetPixels), null);
		L.RegVar("SetPixels", new LuaCSFunction(get_SetPixels), null);
		L.RegVar("SetPixels32", new LuaCSFunction(get_SetPixels32), null);
		L.RegVar("ReadPixels", new LuaCSFunction(get_ReadPixels), null);
		L.RegVar("LoadStore", new LuaCSFunction(get_LoadStore), null);
		L.RegVar("MSAA2x", new LuaCSFunction(get_MSAA2x), null);
		L.RegVar("MSAA4x", new LuaCSFunction(get_MSAA4x), null);
		L.RegVar("MSAA8x", new LuaCSFunction(get_MSAA8x), null);
		L.RegVar("StencilSampling", new LuaCSFunction(get_StencilSampling), null);
		// IntToEnum is registered as a function rather than a variable, so Lua code calls it with
		// a number to get the matching enum value.
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// The two static hooks are assigned only when Register runs, so they are unset until this
		// class has been registered.
		TypeTraits<UnityEngine.Experimental.Rendering.FormatUsage>.Check = CheckType;
		StackTraits<UnityEngine.Experimental.Rendering.FormatUsage>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.Experimental.Rendering.FormatUsage arg) {
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether the value at stack index pos passes TypeChecker.CheckEnumType for
	/// FormatUsage.
	/// </summary>
	static bool CheckType(IntPtr L, int pos) {
		return TypeChecker.CheckEnumType(typeof(UnityEngine.Experimental.Rendering.FormatUsage), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Sample(IntPtr L) {
		// The constant is pushed through ToLua's enum push, the same route the Push hook above
		// uses.
		ToLua.Push(L, UnityEngine.Experimental.Rendering.FormatUsage.Sample);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Linear(IntPtr L) {
		ToLua.Push(L, UnityEngine.Experimental.Rendering.FormatUsage.Linear);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Sparse(IntPtr L) {
		ToLua.Push(L, UnityEngine.Experimental.Rendering.FormatUsage.Sparse);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Render(IntPtr L) {
		ToLua.Push(L, UnityEngine.Experimental.Rendering.FormatUsage.Render);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Blend(IntPtr L) {
		ToLua.Push(L, UnityEngine.Experimental.Rendering.FormatUsage.Blend);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetPixels(IntPtr L) {
		ToLua.Push(L, UnityEngine.Experimental.Rendering.FormatUsage.GetPixels);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SetPixels(IntPtr L) {
		ToLua.Push(L, UnityEngine.Experimental.Rendering.FormatUsage.SetPixels);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SetPixels32(IntPtr L) {
		ToLua.Push(L, UnityEngine.Experimental.Rendering.FormatUsage.SetPixels32);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ReadPixels(IntPtr L) {
		ToLua.Push(L, UnityEngine.Experimental.Rendering.FormatUsage.ReadPixels);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoadStore(IntPtr L) {
		ToLua.Push(L, UnityEngine.Experimental.Rendering.FormatUsage.LoadStore);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MSAA2x(IntPtr L) {
		ToLua.Push(L, UnityEngine.Experimental.Rendering.FormatUsage.MSAA2x);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MSAA4x(IntPtr L) {
		ToLua.Push(L, UnityEngine.Experimental.Rendering.FormatUsage.MSAA4x);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MSAA8x(IntPtr L) {
		ToLua.Push(L, UnityEngine.Experimental.Rendering.FormatUsage.MSAA8x);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StencilSampling(IntPtr L) {
		ToLua.Push(L, UnityEngine.Experimental.Rendering.FormatUsage.StencilSampling);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L) {
		// lua_tonumber yields a double and the int cast truncates toward zero, so 3.7 becomes 3. A
		// non-numeric or missing first argument reads as 0, and any further arguments are ignored.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast does not check its range, so an integer that matches no named member still
		// produces a FormatUsage holding that raw value.
		UnityEngine.Experimental.Rendering.FormatUsage o = (UnityEngine.Experimental.Rendering.FormatUsage)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
