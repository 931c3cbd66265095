/*
 * Exposes SkinWeights to Lua as four named constants and an IntToEnum converter, installing the
 * check and push hooks after the enum table is closed.
 */
using System;
using LuaInterface;

public class UnityEngine_SkinWeightsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.SkinWeights), "SkinWeights");
		L.RegVar("OneBone", new LuaCSFunction(get_OneBone), null);
		L.RegVar("TwoBones", new LuaCSFunction(get_TwoBones), null);
		L.RegVar("FourBones", new LuaCSFunction(get_FourBones), null);
		L.RegVar("Unlimited", new LuaCSFunction(get_Unlimited), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These hooks are set only when Register runs, after EndEnum, so generic checks and pushes
		// of SkinWeights depend on that call.
		TypeTraits<UnityEngine.SkinWeights>.Check = CheckType;
		StackTraits<UnityEngine.SkinWeights>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.SkinWeights arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.SkinWeights), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OneBone(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SkinWeights.OneBone);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TwoBones(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SkinWeights.TwoBones);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FourBones(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SkinWeights.FourBones);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Unlimited(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.SkinWeights.Unlimited);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The first argument is read as a number and the int cast truncates, so 1.8 gives 1; the
		// enum cast accepts any int, named member or not.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.SkinWeights o = (UnityEngine.SkinWeights)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
