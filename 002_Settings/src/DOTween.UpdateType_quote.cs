/*
 * Exposes the DOTween UpdateType enum to Lua as a table named UpdateType. Register opens an enum
 * scope, adds a getter for each of the four members and an IntToEnum function, closes the scope,
 * and then installs Push and CheckType as the stack hooks for this type. Each getter pushes one
 * fixed value and reports a single result.
 */
using Quote = LuaInterface.ToLua;
using System;
using DG.Tweening;



public class DG_Tweening_UpdateTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The RegVar and RegFunction calls between BeginEnum and EndEnum fill this enum's table.
		// Each RegVar passes null as its setter, so Lua code can read these names but cannot
		// assign to them.
		L.BeginEnum(typeof(DG.Tweening.UpdateType), "UpdateType");
		L.RegVar("Normal", get_Normal, null);
		L.RegVar("Late", get_Late, null);
		L.RegVar("Fixed", get_Fixed, null);
		L.RegVar("Manual", get_Manual, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These delegates let generic ToLua code that checks or pushes an UpdateType go through
		// CheckType and Push below.
		LuaInterface.TypeTraits<DG.Tweening.UpdateType>.Check = CheckType;
		LuaInterface.StackTraits<DG.Tweening.UpdateType>.Push = Push;
	}

	static void Push(IntPtr L, DG.Tweening.UpdateType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(DG.Tweening.UpdateType), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Normal(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, DG.Tweening.UpdateType.Normal);
		
		
		
		// A Lua C function returns the number of values it pushed, which here is the one enum
		// value.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Late(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, DG.Tweening.UpdateType.Late);
		
		
		
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Fixed(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, DG.Tweening.UpdateType.Fixed);
		
		
		
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Manual(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, DG.Tweening.UpdateType.Manual);
		
		
		
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Argument 1 is read as a number and the cast truncates it toward zero, so 2.9 becomes 2.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// An enum cast does not check membership, so any integer becomes an UpdateType value, even
		// one that matches no named member.
		DG.Tweening.UpdateType o = (DG.Tweening.UpdateType)arg0;
		LuaInterface.ToLua.Push(L,o);
		return 1;
	}
}
