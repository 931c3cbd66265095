/*
 * Exposes RenderMode to Lua: three named constants, each backed by a getter that pushes it, plus
 * IntToEnum, with the check and push hooks installed once the enum table is closed.
 */
using System;
using LuaInterface;

public class UnityEngine_RenderModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.RenderMode), "RenderMode");
		L.RegVar("ScreenSpaceOverlay", new LuaCSFunction(get_ScreenSpaceOverlay), null);
		L.RegVar("ScreenSpaceCamera", new LuaCSFunction(get_ScreenSpaceCamera), null);
		L.RegVar("WorldSpace", new LuaCSFunction(get_WorldSpace), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		TypeTraits<UnityEngine.RenderMode>.Check = CheckType;
		StackTraits<UnityEngine.RenderMode>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.RenderMode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.RenderMode), L, pos);
	}

	/// <summary>
	/// Each getter pushes its constant and returns 1 so Lua receives exactly that one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScreenSpaceOverlay(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderMode.ScreenSpaceOverlay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScreenSpaceCamera(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderMode.ScreenSpaceCamera);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WorldSpace(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderMode.WorldSpace);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The first argument is read as a number and truncated by the int cast, so 2.9 gives 2;
		// the enum cast checks no range, so any int is pushed as a RenderMode.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.RenderMode o = (UnityEngine.RenderMode)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
