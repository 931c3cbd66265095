/*
 * Exposes the TextAlignment enum to Lua as a table of three getter-only members, Left, Center and
 * Right, each backed by a getter that pushes the value. IntToEnum converts a number. After
 * EndEnum, the CheckType and Push delegates are stored for this enum type.
 */
using System;
using LuaInterface;

public class UnityEngine_TextAlignmentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.TextAlignment), "TextAlignment");
		L.RegVar("Left", new LuaCSFunction(get_Left), null);
		L.RegVar("Center", new LuaCSFunction(get_Center), null);
		L.RegVar("Right", new LuaCSFunction(get_Right), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		TypeTraits<UnityEngine.TextAlignment>.Check = CheckType;
		StackTraits<UnityEngine.TextAlignment>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.TextAlignment arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.TextAlignment), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Left(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAlignment.Left);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Center(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAlignment.Center);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Right(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAlignment.Right);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast does no range check, so an unnamed number such as 7 still becomes a
		// TextAlignment value and is pushed.
		UnityEngine.TextAlignment o = (UnityEngine.TextAlignment)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
