/*
 * Exposes UIPlaySound.Trigger to Lua as an enum table named Trigger with six named members and an
 * IntToEnum converter. Push and CheckType are then hooked into TypeTraits and StackTraits so that
 * generic ToLua code can check and push Trigger values. Each getter pushes one constant and
 * returns 1, the count of Lua results.
 */
using System;
using LuaInterface;
public class UIPlaySound_TriggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIPlaySound.Trigger), "Trigger");
		L.RegVar("OnClick", get_OnClick, null);
		L.RegVar("OnMouseOver", get_OnMouseOver, null);
		L.RegVar("OnMouseOut", get_OnMouseOut, null);
		L.RegVar("OnPress", get_OnPress, null);
		L.RegVar("OnRelease", get_OnRelease, null);
		L.RegVar("Custom", get_Custom, null);
		// Registered inside the enum bracket, so Lua reaches it as Trigger.IntToEnum.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<UIPlaySound.Trigger>.Check = CheckType;
		StackTraits<UIPlaySound.Trigger>.Push = Push;
	}

	static void Push(IntPtr L, UIPlaySound.Trigger arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UIPlaySound.Trigger), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnClick(IntPtr L)
	{
		ToLua.Push(L, UIPlaySound.Trigger.OnClick);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnMouseOver(IntPtr L)
	{
		ToLua.Push(L, UIPlaySound.Trigger.OnMouseOver);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnMouseOut(IntPtr L)
	{
		ToLua.Push(L, UIPlaySound.Trigger.OnMouseOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnPress(IntPtr L)
	{
		ToLua.Push(L, UIPlaySound.Trigger.OnPress);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnRelease(IntPtr L)
	{
		ToLua.Push(L, UIPlaySound.Trigger.OnRelease);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Custom(IntPtr L)
	{
		ToLua.Push(L, UIPlaySound.Trigger.Custom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The double from lua_tonumber is truncated to an int, so 2.9 becomes 2, and the enum cast
		// on the next line accepts numbers that match no member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UIPlaySound.Trigger o = (UIPlaySound.Trigger)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
