/*
 * Exposes the GradientMode enum to Lua as read-only Blend and Fixed plus IntToEnum, and installs
 * CheckType and Push as its generic check and push hooks.
 */
using System;
using LuaInterface;

public class UnityEngine_GradientModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.GradientMode), "GradientMode");
		L.RegVar("Blend", new LuaCSFunction(get_Blend), null);
		L.RegVar("Fixed", new LuaCSFunction(get_Fixed), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// Generic type checks and pushes of GradientMode read these slots, so they route through
		// the two helpers below.
		TypeTraits<UnityEngine.GradientMode>.Check = CheckType;
		StackTraits<UnityEngine.GradientMode>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.GradientMode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.GradientMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Blend(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.GradientMode.Blend);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Fixed(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.GradientMode.Fixed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// nil or a non-number gives 0 through lua_tonumber; 1.9 truncates to 1; the enum cast
		// accepts any int, named or not.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.GradientMode o = (UnityEngine.GradientMode)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
