/*
 * Publishes UILabel.EffectType to Lua as an enum table with three read-only members and an
 * IntToEnum converter. Register then installs this file's Push and CheckType as the generic push
 * and type-check hooks for the enum, so those hooks are in place only after Register has run.
 */
using System;
using LuaInterface;

public class UILabel_EffectTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UILabel.EffectType), "EffectType");
		L.RegVar("None", new LuaCSFunction(get_None), null);
		L.RegVar("Outline", new LuaCSFunction(get_Outline), null);
		L.RegVar("Shadow", new LuaCSFunction(get_Shadow), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		TypeTraits<UILabel.EffectType>.Check = CheckType;
		StackTraits<UILabel.EffectType>.Push = Push;
	}

	static void Push(IntPtr L, UILabel.EffectType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UILabel.EffectType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, UILabel.EffectType.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Outline(IntPtr L)
	{
		ToLua.Push(L, UILabel.EffectType.Outline);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shadow(IntPtr L)
	{
		ToLua.Push(L, UILabel.EffectType.Shadow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast accepts any integer, so IntToEnum(7) yields an EffectType with no named member,
		// and 2.9 truncates to 2; a non-number argument reads as 0.
		UILabel.EffectType o = (UILabel.EffectType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
