/*
 * Exposes the ParticleSystemScalingMode enum to Lua through read-only member getters and an
 * IntToEnum converter. It also registers check and push hooks so that generic binding code handles
 * this enum type. Each getter and IntToEnum push exactly one value back to Lua.
 */
using System;
using LuaInterface;

public class UnityEngine_ParticleSystemScalingModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.ParticleSystemScalingMode), "ParticleSystemScalingMode");
		// Each member is bound to a getter with a null setter, so scripts can read it but cannot
		// replace it.
		L.RegVar("Hierarchy", new LuaCSFunction(get_Hierarchy), null);
		L.RegVar("Local", new LuaCSFunction(get_Local), null);
		L.RegVar("Shape", new LuaCSFunction(get_Shape), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// The static hooks tie the generic TypeTraits and StackTraits helpers for this enum to
		// CheckType and Push below.
		TypeTraits<UnityEngine.ParticleSystemScalingMode>.Check = CheckType;
		StackTraits<UnityEngine.ParticleSystemScalingMode>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.ParticleSystemScalingMode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.ParticleSystemScalingMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hierarchy(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemScalingMode.Hierarchy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Local(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemScalingMode.Local);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shape(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemScalingMode.Shape);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The number in the first argument is truncated to an int, so 2.2 gives 2. The enum cast
		// then accepts any integer, including ones that name no member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.ParticleSystemScalingMode o = (UnityEngine.ParticleSystemScalingMode)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
