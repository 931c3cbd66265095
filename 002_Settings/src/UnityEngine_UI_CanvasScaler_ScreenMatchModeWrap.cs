/*
 * Exposes CanvasScaler.ScreenMatchMode to Lua under the name ScreenMatchMode. Its three
 * getter-only members, MatchWidthOrHeight, Expand and Shrink, each push their value and return one
 * result. IntToEnum maps a number to the enum. Once the table is closed, CheckType and Push are
 * installed for this type.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_CanvasScaler_ScreenMatchModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.CanvasScaler.ScreenMatchMode), "ScreenMatchMode");
		L.RegVar("MatchWidthOrHeight", new LuaCSFunction(get_MatchWidthOrHeight), null);
		L.RegVar("Expand", new LuaCSFunction(get_Expand), null);
		L.RegVar("Shrink", new LuaCSFunction(get_Shrink), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		TypeTraits<UnityEngine.UI.CanvasScaler.ScreenMatchMode>.Check = CheckType;
		StackTraits<UnityEngine.UI.CanvasScaler.ScreenMatchMode>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.UI.CanvasScaler.ScreenMatchMode arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Passes the test of the value at stack index pos to TypeChecker.CheckEnumType with this
	/// enum's type.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.UI.CanvasScaler.ScreenMatchMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MatchWidthOrHeight(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.CanvasScaler.ScreenMatchMode.MatchWidthOrHeight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Expand(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.CanvasScaler.ScreenMatchMode.Expand);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shrink(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.CanvasScaler.ScreenMatchMode.Shrink);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The int cast drops the fraction toward zero: -0.5 gives 0 and 2.2 gives 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.UI.CanvasScaler.ScreenMatchMode o = (UnityEngine.UI.CanvasScaler.ScreenMatchMode)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
