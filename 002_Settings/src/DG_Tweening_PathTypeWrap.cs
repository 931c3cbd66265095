/*
 * Exposes the PathType enum to Lua as a PathType table with one getter per member and an IntToEnum
 * converter. Each getter pushes its constant and returns 1 result.
 */
using System;
using LuaInterface;

public class DG_Tweening_PathTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.PathType), "PathType");
		L.RegVar("Linear", new LuaCSFunction(get_Linear), null);
		L.RegVar("CatmullRom", new LuaCSFunction(get_CatmullRom), null);
		L.RegVar("CubicBezier", new LuaCSFunction(get_CubicBezier), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These hooks are what generic type checks and pushes of PathType go through after
		// registration.
		TypeTraits<DG.Tweening.PathType>.Check = CheckType;
		StackTraits<DG.Tweening.PathType>.Push = Push;
	}

	static void Push(IntPtr L, DG.Tweening.PathType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(DG.Tweening.PathType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Linear(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.PathType.Linear);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CatmullRom(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.PathType.CatmullRom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CubicBezier(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.PathType.CubicBezier);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The Lua number is truncated to int, so 1.7 becomes 1, and that int is cast to PathType
		// as is. A non-number argument reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		DG.Tweening.PathType o = (DG.Tweening.PathType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
