/*
 * Exposes the NetworkReachability enum to Lua as a table with one read-only getter per member and
 * an IntToEnum converter. It also sets the per-type hooks that generic binding code uses to check
 * and push values of this enum. Lua therefore sees named constants, and numbers coming from
 * scripts can be turned back into the enum.
 */
using System;
using LuaInterface;

public class UnityEngine_NetworkReachabilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.NetworkReachability), "NetworkReachability");
		// Passing null as the setter makes each member read-only from Lua.
		L.RegVar("NotReachable", new LuaCSFunction(get_NotReachable), null);
		L.RegVar("ReachableViaCarrierDataNetwork", new LuaCSFunction(get_ReachableViaCarrierDataNetwork), null);
		L.RegVar("ReachableViaLocalAreaNetwork", new LuaCSFunction(get_ReachableViaLocalAreaNetwork), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// After these assignments, generic code checking or pushing a NetworkReachability goes
		// through CheckType and Push in this class.
		TypeTraits<UnityEngine.NetworkReachability>.Check = CheckType;
		StackTraits<UnityEngine.NetworkReachability>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.NetworkReachability arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.NetworkReachability), L, pos);
	}

	/// <summary>
	/// Each getter pushes its constant and returns 1, the count of values returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NotReachable(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.NetworkReachability.NotReachable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ReachableViaCarrierDataNetwork(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.NetworkReachability.ReachableViaCarrierDataNetwork);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ReachableViaLocalAreaNetwork(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.NetworkReachability.ReachableViaLocalAreaNetwork);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The argument is converted with a C# cast, so 1.5 becomes 1, and a value outside the
		// named members still converts without error.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.NetworkReachability o = (UnityEngine.NetworkReachability)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
