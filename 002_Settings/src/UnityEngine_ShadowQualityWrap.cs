/*
 * Exposes ShadowQuality to Lua as three named constants and an IntToEnum converter, then installs
 * the enum's check and push hooks once the table is closed.
 */
using System;
using LuaInterface;

public class UnityEngine_ShadowQualityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.ShadowQuality), "ShadowQuality");
		L.RegVar("Disable", new LuaCSFunction(get_Disable), null);
		L.RegVar("HardOnly", new LuaCSFunction(get_HardOnly), null);
		L.RegVar("All", new LuaCSFunction(get_All), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// Set only when Register runs, after EndEnum; later generic marshalling of ShadowQuality
		// uses them.
		TypeTraits<UnityEngine.ShadowQuality>.Check = CheckType;
		StackTraits<UnityEngine.ShadowQuality>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.ShadowQuality arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.ShadowQuality), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Disable(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ShadowQuality.Disable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HardOnly(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ShadowQuality.HardOnly);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_All(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ShadowQuality.All);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Argument 1 is read as a number and cast to int, so 2.4 gives 2; no range check follows.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.ShadowQuality o = (UnityEngine.ShadowQuality)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
