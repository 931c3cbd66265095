/*
 * Registers IzBillboard.BILLBOARD_TYPE as a Lua enum. It installs the Check and Push delegates
 * that ToLua's generic code calls whenever it checks or pushes this enum type.
 */
using System;
using LuaInterface;

public class IzBillboard_BILLBOARD_TYPEWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(IzBillboard.BILLBOARD_TYPE), "BILLBOARD_TYPE");
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		TypeTraits<IzBillboard.BILLBOARD_TYPE>.Check = CheckType;
		StackTraits<IzBillboard.BILLBOARD_TYPE>.Push = Push;
	}

	static void Push(IntPtr L, IzBillboard.BILLBOARD_TYPE arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(IzBillboard.BILLBOARD_TYPE), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and the cast truncates, so 2.8 gives the value
		// 2. The C# cast accepts any int, including ones with no named member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		IzBillboard.BILLBOARD_TYPE o = (IzBillboard.BILLBOARD_TYPE)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
