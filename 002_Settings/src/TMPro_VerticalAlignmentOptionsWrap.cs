/*
 * Publishes the TMPro.VerticalAlignmentOptions enum to Lua as read-only named values plus an
 * IntToEnum converter, and installs type-check and push hooks for it. Each value getter pushes its
 * enum constant and returns one result.
 */
using System;
using LuaInterface;

public class TMPro_VerticalAlignmentOptionsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(TMPro.VerticalAlignmentOptions), "VerticalAlignmentOptions");
		// A null setter makes each value read-only from Lua.
		L.RegVar("Top", get_Top, null);
		L.RegVar("Middle", get_Middle, null);
		L.RegVar("Bottom", get_Bottom, null);
		L.RegVar("Baseline", get_Baseline, null);
		L.RegVar("Geometry", get_Geometry, null);
		L.RegVar("Capline", get_Capline, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks let generic binding code check and push this enum type through CheckType and
		// Push.
		TypeTraits<TMPro.VerticalAlignmentOptions>.Check = CheckType;
		StackTraits<TMPro.VerticalAlignmentOptions>.Push = Push;
	}

	static void Push(IntPtr L, TMPro.VerticalAlignmentOptions arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(TMPro.VerticalAlignmentOptions), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Top(IntPtr L)
	{
		ToLua.Push(L, TMPro.VerticalAlignmentOptions.Top);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Middle(IntPtr L)
	{
		ToLua.Push(L, TMPro.VerticalAlignmentOptions.Middle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Bottom(IntPtr L)
	{
		ToLua.Push(L, TMPro.VerticalAlignmentOptions.Bottom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Baseline(IntPtr L)
	{
		ToLua.Push(L, TMPro.VerticalAlignmentOptions.Baseline);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Geometry(IntPtr L)
	{
		ToLua.Push(L, TMPro.VerticalAlignmentOptions.Geometry);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capline(IntPtr L)
	{
		ToLua.Push(L, TMPro.VerticalAlignmentOptions.Capline);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double and the int cast truncates toward zero, so 2.9 becomes 2; a
		// non-numeric argument reads as 0.
		TMPro.VerticalAlignmentOptions arg0 = (TMPro.VerticalAlignmentOptions)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, arg0);
		return 1;
	}
}
