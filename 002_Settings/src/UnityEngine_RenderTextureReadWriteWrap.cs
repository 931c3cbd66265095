/*
 * Makes the UnityEngine.RenderTextureReadWrite enum usable from Lua through ToLua. Register builds
 * an enum table with read-only getters for each named value and an IntToEnum function. It then
 * installs type-check and push hooks so generic marshalling handles this enum. Register must run
 * on a LuaState before Lua code touches the enum.
 */
using System;
using LuaInterface;

public class UnityEngine_RenderTextureReadWriteWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.RenderTextureReadWrite), "RenderTextureReadWrite");
		// A null setter leaves the field read-only from Lua.
		L.RegVar("Default", get_Default, null);
		L.RegVar("Linear", get_Linear, null);
		L.RegVar("sRGB", get_sRGB, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Generic argument checks for this enum type go through CheckType, and pushes go through
		// Push.
		TypeTraits<UnityEngine.RenderTextureReadWrite>.Check = CheckType;
		StackTraits<UnityEngine.RenderTextureReadWrite>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.RenderTextureReadWrite arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.RenderTextureReadWrite), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Default(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureReadWrite.Default);
		// Returns the count of values pushed, here the single enum value.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Linear(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureReadWrite.Linear);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sRGB(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureReadWrite.sRGB);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The Lua number is truncated to int before the cast, so 1.9 becomes 1. Any integer is
		// accepted, with no range check against the named members.
		UnityEngine.RenderTextureReadWrite o = (UnityEngine.RenderTextureReadWrite)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, o);
		return 1;
	}
}
