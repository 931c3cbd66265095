/*
 * Exposes VerticalWrapMode to Lua as an enum table of the same name, with one field per member,
 * each registered with a getter that pushes that value and no setter, plus IntToEnum for numeric
 * input. Once the table is closed, Register installs CheckType and Push as the TypeTraits and
 * StackTraits hooks for this enum.
 */
using System;
using LuaInterface;

public class UnityEngine_VerticalWrapModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.VerticalWrapMode), "VerticalWrapMode");
		L.RegVar("Truncate", new LuaCSFunction(get_Truncate), null);
		L.RegVar("Overflow", new LuaCSFunction(get_Overflow), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		TypeTraits<UnityEngine.VerticalWrapMode>.Check = CheckType;
		StackTraits<UnityEngine.VerticalWrapMode>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.VerticalWrapMode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.VerticalWrapMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Truncate(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.VerticalWrapMode.Truncate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Overflow(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.VerticalWrapMode.Overflow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The cast truncates toward zero, so 1.5 becomes 1; an integer outside the two members is
		// still cast and pushed unchecked.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.VerticalWrapMode o = (UnityEngine.VerticalWrapMode)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
