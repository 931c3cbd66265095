/*
 * Exposes UnityEngine.FontStyle to Lua as an enum table whose Normal, Bold, Italic and
 * BoldAndItalic entries are read-only getters, plus an IntToEnum converter. Register also installs
 * CheckType and Push as the generic ToLua hooks for this enum.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityEngine_FontStyleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.FontStyle), "FontStyle");
		L.RegVar("Normal", new LuaCSFunction(get_Normal), null);
		L.RegVar("Bold", new LuaCSFunction(get_Bold), null);
		L.RegVar("Italic", new LuaCSFunction(get_Italic), null);
		L.RegVar("BoldAndItalic", new LuaCSFunction(get_BoldAndItalic), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// Generic ToLua code checking or pushing a FontStyle goes through these two hooks.
		TypeTraits<UnityEngine.FontStyle>.Check = CheckType;
		StackTraits<UnityEngine.FontStyle>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.FontStyle arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		// Only tests whether slot pos holds this enum type; it converts nothing.
		return TypeChecker.CheckEnumType(typeof(UnityEngine.FontStyle), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Normal(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.FontStyle.Normal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Bold(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.FontStyle.Bold);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Italic(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.FontStyle.Italic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BoldAndItalic(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.FontStyle.BoldAndItalic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The double from Lua is truncated by the cast: 2.7 becomes 2, Italic, and 3 is
		// BoldAndItalic. Out-of-range numbers are cast without a check.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.FontStyle o = (UnityEngine.FontStyle)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
