/*
 * Exposes the ParticleSystemSimulationSpace enum to Lua, giving each member a read-only getter and
 * adding IntToEnum for converting numbers. Register also installs the check and push hooks used by
 * generic binding code for this enum. Getters and IntToEnum each leave one value on the Lua stack
 * and return 1.
 */
using System;
using LuaInterface;

public class UnityEngine_ParticleSystemSimulationSpaceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.ParticleSystemSimulationSpace), "ParticleSystemSimulationSpace");
		// A null setter keeps each member read-only from Lua.
		L.RegVar("Local", new LuaCSFunction(get_Local), null);
		L.RegVar("World", new LuaCSFunction(get_World), null);
		L.RegVar("Custom", new LuaCSFunction(get_Custom), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// With these hooks set, generic checks and pushes of ParticleSystemSimulationSpace run
		// through CheckType and Push in this class.
		TypeTraits<UnityEngine.ParticleSystemSimulationSpace>.Check = CheckType;
		StackTraits<UnityEngine.ParticleSystemSimulationSpace>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.ParticleSystemSimulationSpace arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.ParticleSystemSimulationSpace), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Local(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemSimulationSpace.Local);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_World(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemSimulationSpace.World);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Custom(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ParticleSystemSimulationSpace.Custom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A fractional argument is truncated, so 0.9 gives 0. A non-numeric argument reads as 0
		// under Lua's lua_tonumber. The cast does not check that the integer names a member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.ParticleSystemSimulationSpace o = (UnityEngine.ParticleSystemSimulationSpace)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
