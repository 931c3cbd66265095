/*
 * Exposes the CinemachineBlendDefinition.Style enum to Lua as a table named Style. Each member is
 * a read-only variable whose getter pushes the matching value, and IntToEnum converts a number
 * into the enum. After the table is closed, Register installs CheckType and Push into ToLua's
 * per-type traits, so generic argument checks and pushes of this enum go through the helpers
 * below.
 */
using System;
using LuaInterface;

public class Cinemachine_CinemachineBlendDefinition_StyleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(Cinemachine.CinemachineBlendDefinition.Style), "Style");
		// A null setter makes each member read-only from Lua.
		L.RegVar("Cut", new LuaCSFunction(get_Cut), null);
		L.RegVar("EaseInOut", new LuaCSFunction(get_EaseInOut), null);
		L.RegVar("EaseIn", new LuaCSFunction(get_EaseIn), null);
		L.RegVar("EaseOut", new LuaCSFunction(get_EaseOut), null);
		L.RegVar("HardIn", new LuaCSFunction(get_HardIn), null);
		L.RegVar("HardOut", new LuaCSFunction(get_HardOut), null);
		L.RegVar("Linear", new LuaCSFunction(get_Linear), null);
		L.RegVar("Custom", new LuaCSFunction(get_Custom), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These two assignments sit after EndEnum because they set static trait slots rather than
		// Lua table entries.
		TypeTraits<Cinemachine.CinemachineBlendDefinition.Style>.Check = CheckType;
		StackTraits<Cinemachine.CinemachineBlendDefinition.Style>.Push = Push;
	}

	static void Push(IntPtr L, Cinemachine.CinemachineBlendDefinition.Style arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Delegates to TypeChecker.CheckEnumType to answer whether stack position pos holds a value
	/// acceptable as this enum.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(Cinemachine.CinemachineBlendDefinition.Style), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Cut(IntPtr L)
	{
		ToLua.Push(L, Cinemachine.CinemachineBlendDefinition.Style.Cut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EaseInOut(IntPtr L)
	{
		ToLua.Push(L, Cinemachine.CinemachineBlendDefinition.Style.EaseInOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EaseIn(IntPtr L)
	{
		ToLua.Push(L, Cinemachine.CinemachineBlendDefinition.Style.EaseIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EaseOut(IntPtr L)
	{
		ToLua.Push(L, Cinemachine.CinemachineBlendDefinition.Style.EaseOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HardIn(IntPtr L)
	{
		ToLua.Push(L, Cinemachine.CinemachineBlendDefinition.Style.HardIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HardOut(IntPtr L)
	{
		ToLua.Push(L, Cinemachine.CinemachineBlendDefinition.Style.HardOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Linear(IntPtr L)
	{
		ToLua.Push(L, Cinemachine.CinemachineBlendDefinition.Style.Linear);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Custom(IntPtr L)
	{
		ToLua.Push(L, Cinemachine.CinemachineBlendDefinition.Style.Custom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber returns 0 for a non-number, and the cast truncates fractions. Nothing
		// checks the result against the named members, so IntToEnum(2.9) gives the value 2, and an
		// unknown number passes through unchanged.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Cinemachine.CinemachineBlendDefinition.Style o = (Cinemachine.CinemachineBlendDefinition.Style)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
