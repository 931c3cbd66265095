/*
 * Exposes the Universal AntialiasingMode enum to Lua as three named constants and an IntToEnum
 * converter, installing its check and push hooks after the table closes.
 */
using System;
using LuaInterface;

public class UnityEngine_Rendering_Universal_AntialiasingModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.Rendering.Universal.AntialiasingMode), "AntialiasingMode");
		// Getter plus null setter: Lua can read each name, and no setter is registered for it.
		L.RegVar("None", new LuaCSFunction(get_None), null);
		L.RegVar("FastApproximateAntialiasing", new LuaCSFunction(get_FastApproximateAntialiasing), null);
		L.RegVar("SubpixelMorphologicalAntiAliasing", new LuaCSFunction(get_SubpixelMorphologicalAntiAliasing), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// Set only when Register runs, after EndEnum, for later generic marshalling.
		TypeTraits<UnityEngine.Rendering.Universal.AntialiasingMode>.Check = CheckType;
		StackTraits<UnityEngine.Rendering.Universal.AntialiasingMode>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.Rendering.Universal.AntialiasingMode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.Rendering.Universal.AntialiasingMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.Universal.AntialiasingMode.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FastApproximateAntialiasing(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.Universal.AntialiasingMode.FastApproximateAntialiasing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SubpixelMorphologicalAntiAliasing(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Rendering.Universal.AntialiasingMode.SubpixelMorphologicalAntiAliasing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Argument 1 is read as a number and truncated, so 1.5 gives 1; any int, named member or
		// not, is cast and pushed.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.Rendering.Universal.AntialiasingMode o = (UnityEngine.Rendering.Universal.AntialiasingMode)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
