/*
 * Exposes ScreenOrientation to Lua: Register builds an enum table of seven named constants, each
 * read through a getter that pushes it, adds IntToEnum for converting a Lua number, closes the
 * table, and then installs the check and push hooks generic code uses for this enum.
 */
using System;
using LuaInterface;

public class UnityEngine_ScreenOrientationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.ScreenOrientation), "ScreenOrientation");
		// Each name gets a getter and a null setter, so Lua reads the constant and this
		// registration offers no way to assign it.
		L.RegVar("Unknown", new LuaCSFunction(get_Unknown), null);
		L.RegVar("Portrait", new LuaCSFunction(get_Portrait), null);
		L.RegVar("PortraitUpsideDown", new LuaCSFunction(get_PortraitUpsideDown), null);
		L.RegVar("LandscapeLeft", new LuaCSFunction(get_LandscapeLeft), null);
		L.RegVar("Landscape", new LuaCSFunction(get_Landscape), null);
		L.RegVar("LandscapeRight", new LuaCSFunction(get_LandscapeRight), null);
		L.RegVar("AutoRotation", new LuaCSFunction(get_AutoRotation), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// Assigned after EndEnum and only when Register runs, so these hooks exist for
		// ScreenOrientation only after that call.
		TypeTraits<UnityEngine.ScreenOrientation>.Check = CheckType;
		StackTraits<UnityEngine.ScreenOrientation>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.ScreenOrientation arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.ScreenOrientation), L, pos);
	}

	/// <summary>
	/// Each getter ignores its arguments, pushes its one constant and returns 1, the number of
	/// results for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Unknown(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ScreenOrientation.Unknown);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Portrait(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ScreenOrientation.Portrait);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PortraitUpsideDown(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ScreenOrientation.PortraitUpsideDown);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LandscapeLeft(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ScreenOrientation.LandscapeLeft);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Landscape(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ScreenOrientation.Landscape);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LandscapeRight(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ScreenOrientation.LandscapeRight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoRotation(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ScreenOrientation.AutoRotation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The first argument is read as a number and truncated by the int cast, so 3.7 gives 3;
		// the enum cast does no range check.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.ScreenOrientation o = (UnityEngine.ScreenOrientation)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
