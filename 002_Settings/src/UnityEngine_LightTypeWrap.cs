/*
 * Exposes the LightType enum to Lua: there is one read-only getter per member, an IntToEnum
 * function that turns a number into the enum, and two hooks. The hooks let generic binding code
 * type-check and push LightType values. Register must run before Lua scripts can use the LightType
 * table or the hooks.
 */
using System;
using LuaInterface;

public class UnityEngine_LightTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.LightType), "LightType");
		// Members are registered with a getter and a null setter, so Lua scripts can read them but
		// cannot overwrite them.
		L.RegVar("Spot", new LuaCSFunction(get_Spot), null);
		L.RegVar("Directional", new LuaCSFunction(get_Directional), null);
		L.RegVar("Point", new LuaCSFunction(get_Point), null);
		L.RegVar("Area", new LuaCSFunction(get_Area), null);
		L.RegVar("Rectangle", new LuaCSFunction(get_Rectangle), null);
		L.RegVar("Disc", new LuaCSFunction(get_Disc), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// Assigning these static hooks makes later generic checks and pushes of LightType use
		// CheckType and Push from this class.
		TypeTraits<UnityEngine.LightType>.Check = CheckType;
		StackTraits<UnityEngine.LightType>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.LightType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.LightType), L, pos);
	}

	/// <summary>
	/// Each getter pushes a single constant and returns 1, telling Lua that one result is on the
	/// stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Spot(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LightType.Spot);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Directional(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LightType.Directional);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Point(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LightType.Point);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Area(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LightType.Area);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Rectangle(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LightType.Rectangle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Disc(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.LightType.Disc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A fractional argument is truncated toward zero, so 3.9 gives 3. A non-numeric argument
		// reads as 0 under Lua's lua_tonumber. Any integer converts, even one that matches no
		// named member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.LightType o = (UnityEngine.LightType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
