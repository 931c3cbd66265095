/*
 * Exposes TMPro.HorizontalAlignmentOptions to Lua as an enum table. Register adds a read-only
 * entry per member, each backed by a getter that pushes that enum value, plus an IntToEnum
 * converter. It then installs the check and push hooks that tolua's generic code uses for this
 * enum type.
 */
using System;
using LuaInterface;

public class TMPro_HorizontalAlignmentOptionsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(TMPro.HorizontalAlignmentOptions), "HorizontalAlignmentOptions");
		// Every RegVar here passes a null setter, so Lua scripts can read these members but not
		// assign them.
		L.RegVar("Left", new LuaCSFunction(get_Left), null);
		L.RegVar("Center", new LuaCSFunction(get_Center), null);
		L.RegVar("Right", new LuaCSFunction(get_Right), null);
		L.RegVar("Justified", new LuaCSFunction(get_Justified), null);
		L.RegVar("Flush", new LuaCSFunction(get_Flush), null);
		L.RegVar("Geometry", new LuaCSFunction(get_Geometry), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// The hooks are installed after the table is built; generic type checks and pushes of this
		// enum elsewhere then go through CheckType and Push below.
		TypeTraits<TMPro.HorizontalAlignmentOptions>.Check = CheckType;
		StackTraits<TMPro.HorizontalAlignmentOptions>.Push = Push;
	}

	private static void Push(IntPtr L, TMPro.HorizontalAlignmentOptions arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(TMPro.HorizontalAlignmentOptions), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Left(IntPtr L)
	{
		ToLua.Push(L, TMPro.HorizontalAlignmentOptions.Left);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Center(IntPtr L)
	{
		ToLua.Push(L, TMPro.HorizontalAlignmentOptions.Center);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Right(IntPtr L)
	{
		ToLua.Push(L, TMPro.HorizontalAlignmentOptions.Right);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Justified(IntPtr L)
	{
		ToLua.Push(L, TMPro.HorizontalAlignmentOptions.Justified);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Flush(IntPtr L)
	{
		ToLua.Push(L, TMPro.HorizontalAlignmentOptions.Flush);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Geometry(IntPtr L)
	{
		ToLua.Push(L, TMPro.HorizontalAlignmentOptions.Geometry);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, or 0 for a non-number argument, and the int cast truncates
		// toward zero, so 2.9 becomes 2. A C# enum cast does not check membership, so integers
		// matching no named member still come through as enum values.
		TMPro.HorizontalAlignmentOptions arg = (TMPro.HorizontalAlignmentOptions)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, arg);
		return 1;
	}
}
