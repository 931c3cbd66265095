/*
 * Exposes the CameraClearFlags enum to Lua as five read-only members plus IntToEnum, and installs
 * type-check and push hooks for the enum. Each getter pushes a single enum value and reports one
 * result.
 */
using System;
using LuaInterface;

public class UnityEngine_CameraClearFlagsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.CameraClearFlags), "CameraClearFlags");
		L.RegVar("Skybox", new LuaCSFunction(get_Skybox), null);
		// In UnityEngine.CameraClearFlags, Color and SolidColor share one value, so both names
		// give equal values in Lua.
		L.RegVar("Color", new LuaCSFunction(get_Color), null);
		L.RegVar("SolidColor", new LuaCSFunction(get_SolidColor), null);
		L.RegVar("Depth", new LuaCSFunction(get_Depth), null);
		L.RegVar("Nothing", new LuaCSFunction(get_Nothing), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These TypeTraits and StackTraits assignments let generic checks and pushes of
		// CameraClearFlags use CheckType and Push.
		TypeTraits<UnityEngine.CameraClearFlags>.Check = CheckType;
		StackTraits<UnityEngine.CameraClearFlags>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.CameraClearFlags arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Only tests whether the stack value at pos can be a CameraClearFlags; it converts nothing.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.CameraClearFlags), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Skybox(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.CameraClearFlags.Skybox);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Color(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.CameraClearFlags.Color);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SolidColor(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.CameraClearFlags.SolidColor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Depth(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.CameraClearFlags.Depth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Nothing(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.CameraClearFlags.Nothing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber turns nil or a non-number into 0, a value no member here carries; 3.6
		// truncates to 3, and unmatched ints still become enum values.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.CameraClearFlags o = (UnityEngine.CameraClearFlags)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
