/*
 * Exposes the LightShadows enum to Lua as a table of read-only members plus an IntToEnum
 * converter. It also installs check and push hooks so that generic binding code can accept and
 * return this enum.
 */
using System;
using LuaInterface;

public class UnityEngine_LightShadowsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.LightShadows), "LightShadows");
		// Each member gets a getter and a null setter, so Lua can read it but not assign it.
		L.RegVar("None", new LuaCSFunction(get_None), null);
		L.RegVar("Hard", new LuaCSFunction(get_Hard), null);
		L.RegVar("Soft", new LuaCSFunction(get_Soft), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These hooks route the generic TypeTraits and StackTraits helpers for this enum through
		// CheckType and Push below.
		TypeTraits<UnityEngine.LightShadows>.Check = CheckType;
		StackTraits<UnityEngine.LightShadows>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.LightShadows arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.LightShadows), L, pos);
	}

	/// <summary>
	/// Each getter pushes one enum value and returns 1, the number of results it leaves on the Lua
	/// stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LightShadows.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hard(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LightShadows.Hard);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Soft(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LightShadows.Soft);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The first argument is read as a Lua number and truncated, so 1.8 becomes 1; the cast
		// does not compare the result against the members.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.LightShadows o = (UnityEngine.LightShadows)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
