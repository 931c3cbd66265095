/*
 * Exposes ScrollRect.MovementType to Lua as an enum table named MovementType, with one field per
 * member, each registered with a getter that pushes that value and no setter, plus IntToEnum for
 * numeric input. After EndEnum closes the table, Register stores CheckType and Push in the
 * TypeTraits and StackTraits slots for this enum, so generic binding code checks and pushes it
 * through these two methods.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_ScrollRect_MovementTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.ScrollRect.MovementType), "MovementType");
		L.RegVar("Unrestricted", new LuaCSFunction(get_Unrestricted), null);
		L.RegVar("Elastic", new LuaCSFunction(get_Elastic), null);
		L.RegVar("Clamped", new LuaCSFunction(get_Clamped), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		TypeTraits<UnityEngine.UI.ScrollRect.MovementType>.Check = CheckType;
		StackTraits<UnityEngine.UI.ScrollRect.MovementType>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.UI.ScrollRect.MovementType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.UI.ScrollRect.MovementType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Unrestricted(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.ScrollRect.MovementType.Unrestricted);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Elastic(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.ScrollRect.MovementType.Elastic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Clamped(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.ScrollRect.MovementType.Clamped);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives a double that the cast truncates toward zero, so 2.7 becomes 2; no
		// range check follows, so an integer matching no member still yields an enum value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.UI.ScrollRect.MovementType o = (UnityEngine.UI.ScrollRect.MovementType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
