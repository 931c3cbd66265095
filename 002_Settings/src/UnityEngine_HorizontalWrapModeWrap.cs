/*
 * Registers Unity's HorizontalWrapMode enum with Lua as a read-only table of its two named values
 * plus IntToEnum, then stores its check and push hooks in TypeTraits and StackTraits.
 */
using System;
using LuaInterface;

public class UnityEngine_HorizontalWrapModeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.HorizontalWrapMode), "HorizontalWrapMode");
		L.RegVar("Wrap", new LuaCSFunction(get_Wrap), null);
		L.RegVar("Overflow", new LuaCSFunction(get_Overflow), null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UnityEngine.HorizontalWrapMode>.Check = CheckType;
		StackTraits<UnityEngine.HorizontalWrapMode>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.HorizontalWrapMode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.HorizontalWrapMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Wrap(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.HorizontalWrapMode.Wrap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Overflow(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.HorizontalWrapMode.Overflow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A number outside the two named values is cast through unchanged rather than rejected,
		// and a fractional argument is truncated toward zero.
		UnityEngine.HorizontalWrapMode arg0 = (UnityEngine.HorizontalWrapMode)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, arg0);
		return 1;
	}
}
