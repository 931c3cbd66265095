/*
 * Exposes the TextAnchor enum to Lua as a table named TextAnchor. Its nine names, from UpperLeft
 * to LowerRight, each map to a getter that pushes that member and reports one result. IntToEnum
 * turns a plain Lua number into a TextAnchor. After EndEnum closes the table, Register stores
 * CheckType and Push in the generic traits slots for this type, so the generic checking and
 * pushing paths handle TextAnchor through this class.
 */
using System;
using LuaInterface;

public class UnityEngine_TextAnchorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.TextAnchor), "TextAnchor");
		L.RegVar("UpperLeft", new LuaCSFunction(get_UpperLeft), null);
		L.RegVar("UpperCenter", new LuaCSFunction(get_UpperCenter), null);
		L.RegVar("UpperRight", new LuaCSFunction(get_UpperRight), null);
		L.RegVar("MiddleLeft", new LuaCSFunction(get_MiddleLeft), null);
		L.RegVar("MiddleCenter", new LuaCSFunction(get_MiddleCenter), null);
		L.RegVar("MiddleRight", new LuaCSFunction(get_MiddleRight), null);
		L.RegVar("LowerLeft", new LuaCSFunction(get_LowerLeft), null);
		L.RegVar("LowerCenter", new LuaCSFunction(get_LowerCenter), null);
		L.RegVar("LowerRight", new LuaCSFunction(get_LowerRight), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These two assignments come after EndEnum. CheckType defers to TypeChecker.CheckEnumType
		// for the value at the given stack position, and Push forwards to ToLua.Push.
		TypeTraits<UnityEngine.TextAnchor>.Check = CheckType;
		StackTraits<UnityEngine.TextAnchor>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.TextAnchor arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.TextAnchor), L, pos);
	}

	/// <summary>
	/// Getter with no setter; returning 1 tells Lua that exactly one value, the pushed member, is
	/// the result. The other get_ methods match this one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UpperLeft(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAnchor.UpperLeft);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UpperCenter(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAnchor.UpperCenter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UpperRight(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAnchor.UpperRight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MiddleLeft(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAnchor.MiddleLeft);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MiddleCenter(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAnchor.MiddleCenter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MiddleRight(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAnchor.MiddleRight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LowerLeft(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAnchor.LowerLeft);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LowerCenter(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAnchor.LowerCenter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LowerRight(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.TextAnchor.LowerRight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Argument 1 is read as a number and cast to int, dropping any fraction, so 4.5 becomes 4.
		// The enum cast then accepts any int, named or not.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.TextAnchor o = (UnityEngine.TextAnchor)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
