/*
 * Exposes UnityEngine.FilterMode to Lua as an enum table with read-only Point, Bilinear and
 * Trilinear values and an IntToEnum converter, and installs the check and push hooks that generic
 * ToLua code uses for this enum.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_FilterModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.FilterMode), "FilterMode");
		// No setter is passed, so Lua can only read these names.
		L.RegVar("Point", new LuaCSFunction(get_Point), null);
		L.RegVar("Bilinear", new LuaCSFunction(get_Bilinear), null);
		L.RegVar("Trilinear", new LuaCSFunction(get_Trilinear), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These static hooks route generic calls keyed on FilterMode to CheckType and Push below.
		TypeTraits<UnityEngine.FilterMode>.Check = CheckType;
		StackTraits<UnityEngine.FilterMode>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.FilterMode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.FilterMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Point(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.FilterMode.Point);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Bilinear(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.FilterMode.Bilinear);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Trilinear(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.FilterMode.Trilinear);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber returns a double, which the cast truncates: 1.9 becomes 1, Bilinear, and a
		// non-number gives 0, Point. No range check is made, so 7 yields an unnamed FilterMode
		// value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.FilterMode o = (UnityEngine.FilterMode)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
