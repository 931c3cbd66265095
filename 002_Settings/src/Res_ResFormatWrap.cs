/*
 * Exposes the Res.ResFormat enum to Lua as a read-only table named ResFormat, with one getter per
 * member and an IntToEnum converter. Register must run against a LuaState to build the table, and
 * it also installs the type-check and push hooks the binding layer uses when a ResFormat value
 * crosses between C# and Lua.
 */
using System;
using LuaInterface;

public class Res_ResFormatWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(Res.ResFormat), "ResFormat");
		// A null setter makes each member read-only from Lua; scripts can read ResFormat.MANIFEST
		// but not assign it.
		L.RegVar("MANIFEST", new LuaCSFunction(get_MANIFEST), null);
		L.RegVar("ASSET_ARRAY", new LuaCSFunction(get_ASSET_ARRAY), null);
		L.RegVar("SINGLE_ASSET", new LuaCSFunction(get_SINGLE_ASSET), null);
		L.RegVar("DEPENT_ASSET", new LuaCSFunction(get_DEPENT_ASSET), null);
		L.RegVar("DEPENT_ASSET_ARRAY", new LuaCSFunction(get_DEPENT_ASSET_ARRAY), null);
		L.RegVar("DEPENT_SINGLE_ASSET", new LuaCSFunction(get_DEPENT_SINGLE_ASSET), null);
		L.RegVar("MULTI_LOAD_ASSET", new LuaCSFunction(get_MULTI_LOAD_ASSET), null);
		L.RegVar("SCENE", new LuaCSFunction(get_SCENE), null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These two hooks let generic marshalling code check and push ResFormat values without
		// going through this wrapper's getters.
		TypeTraits<Res.ResFormat>.Check = CheckType;
		StackTraits<Res.ResFormat>.Push = Push;
	}

	static void Push(IntPtr L, Res.ResFormat arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(Res.ResFormat), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MANIFEST(IntPtr L)
	{
		// Each getter pushes its member and returns 1, the count of values left on the Lua stack
		// for the caller.
		ToLua.Push(L, Res.ResFormat.MANIFEST);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ASSET_ARRAY(IntPtr L)
	{
		ToLua.Push(L, Res.ResFormat.ASSET_ARRAY);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SINGLE_ASSET(IntPtr L)
	{
		ToLua.Push(L, Res.ResFormat.SINGLE_ASSET);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DEPENT_ASSET(IntPtr L)
	{
		ToLua.Push(L, Res.ResFormat.DEPENT_ASSET);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DEPENT_ASSET_ARRAY(IntPtr L)
	{
		ToLua.Push(L, Res.ResFormat.DEPENT_ASSET_ARRAY);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DEPENT_SINGLE_ASSET(IntPtr L)
	{
		ToLua.Push(L, Res.ResFormat.DEPENT_SINGLE_ASSET);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MULTI_LOAD_ASSET(IntPtr L)
	{
		ToLua.Push(L, Res.ResFormat.MULTI_LOAD_ASSET);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SCENE(IntPtr L)
	{
		ToLua.Push(L, Res.ResFormat.SCENE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Argument 1 is read as a Lua number and cast, so a fractional value is truncated (2.7
		// becomes 2), and a number matching no named member is still pushed as a ResFormat.
		Res.ResFormat arg0 = (Res.ResFormat)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, arg0);
		return 1;
	}
}
