/*
 * Exposes CanvasScaler.ScaleMode to Lua as an enum table named ScaleMode, with getter-only entries
 * ConstantPixelSize, ScaleWithScreenSize and ConstantPhysicalSize, plus IntToEnum. After EndEnum,
 * Register stores CheckType and Push in the TypeTraits and StackTraits slots for this nested enum
 * type.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_CanvasScaler_ScaleModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.CanvasScaler.ScaleMode), "ScaleMode");
		L.RegVar("ConstantPixelSize", new LuaCSFunction(get_ConstantPixelSize), null);
		L.RegVar("ScaleWithScreenSize", new LuaCSFunction(get_ScaleWithScreenSize), null);
		L.RegVar("ConstantPhysicalSize", new LuaCSFunction(get_ConstantPhysicalSize), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		TypeTraits<UnityEngine.UI.CanvasScaler.ScaleMode>.Check = CheckType;
		StackTraits<UnityEngine.UI.CanvasScaler.ScaleMode>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.UI.CanvasScaler.ScaleMode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.UI.CanvasScaler.ScaleMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ConstantPixelSize(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.CanvasScaler.ScaleMode.ConstantPixelSize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScaleWithScreenSize(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.CanvasScaler.ScaleMode.ScaleWithScreenSize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ConstantPhysicalSize(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.CanvasScaler.ScaleMode.ConstantPhysicalSize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Reads the first Lua argument as a double and truncates it to int, so 0.99 becomes 0. The
		// following enum cast keeps numbers that match no named member instead of rejecting them.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.UI.CanvasScaler.ScaleMode o = (UnityEngine.UI.CanvasScaler.ScaleMode)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
