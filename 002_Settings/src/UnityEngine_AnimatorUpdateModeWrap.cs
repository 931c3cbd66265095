/*
 * Exposes the AnimatorUpdateMode enum to Lua as three read-only members, Normal, AnimatePhysics
 * and UnscaledTime, plus IntToEnum for converting numbers. Each getter pushes one enum value and
 * returns 1.
 */
using System;
using LuaInterface;

public class UnityEngine_AnimatorUpdateModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.AnimatorUpdateMode), "AnimatorUpdateMode");
		L.RegVar("Normal", new LuaCSFunction(get_Normal), null);
		L.RegVar("AnimatePhysics", new LuaCSFunction(get_AnimatePhysics), null);
		L.RegVar("UnscaledTime", new LuaCSFunction(get_UnscaledTime), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// Installs CheckType and Push as the TypeTraits and StackTraits hooks, which generic
		// checks and pushes of this enum use once Register has run.
		TypeTraits<UnityEngine.AnimatorUpdateMode>.Check = CheckType;
		StackTraits<UnityEngine.AnimatorUpdateMode>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.AnimatorUpdateMode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.AnimatorUpdateMode), L, pos);
	}

	/// <summary>
	/// No setter is registered for these members, so Lua can read them but not assign them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Normal(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AnimatorUpdateMode.Normal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AnimatePhysics(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AnimatorUpdateMode.AnimatePhysics);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UnscaledTime(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AnimatorUpdateMode.UnscaledTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A nil or non-numeric argument becomes 0 via lua_tonumber; 2.7 truncates to 2, and the
		// enum cast does not check that the int names a member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.AnimatorUpdateMode o = (UnityEngine.AnimatorUpdateMode)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
