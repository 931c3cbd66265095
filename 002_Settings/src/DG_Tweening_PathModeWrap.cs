/*
 * Exposes the PathMode enum to Lua as a table named PathMode. Register opens the enum, binds a
 * getter for each member plus IntToEnum, and closes it. It then installs the type-check and push
 * hooks that the binding layer uses to move PathMode values across the stack. Each getter pushes
 * one constant and returns 1, the number of results handed back to Lua.
 */
using System;
using LuaInterface;

public class DG_Tweening_PathModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.PathMode), "PathMode");
		// No setter is passed, so only the getter is registered for this member.
		L.RegVar("Ignore", new LuaCSFunction(get_Ignore), null);
		L.RegVar("Full3D", new LuaCSFunction(get_Full3D), null);
		L.RegVar("TopDown2D", new LuaCSFunction(get_TopDown2D), null);
		L.RegVar("Sidescroller2D", new LuaCSFunction(get_Sidescroller2D), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		TypeTraits<DG.Tweening.PathMode>.Check = CheckType;
		StackTraits<DG.Tweening.PathMode>.Push = Push;
	}

	static void Push(IntPtr L, DG.Tweening.PathMode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(DG.Tweening.PathMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Ignore(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.PathMode.Ignore);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Full3D(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.PathMode.Full3D);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TopDown2D(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.PathMode.TopDown2D);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Sidescroller2D(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.PathMode.Sidescroller2D);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and the cast to int truncates toward zero, so
		// 2.9 becomes 2. The enum cast then accepts whatever int results.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		DG.Tweening.PathMode o = (DG.Tweening.PathMode)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
