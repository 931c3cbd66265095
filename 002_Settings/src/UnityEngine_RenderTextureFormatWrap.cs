/*
 * Makes the RenderTextureFormat enum usable from Lua: Register opens an enum table, binds each of
 * its 28 listed names to a getter that pushes the matching constant, adds IntToEnum for
 * number-to-enum conversion, closes the table, then installs the Check and Push hooks that generic
 * code uses for this enum type. The getters take no input, while IntToEnum reads the first stack
 * slot. The only state touched is the two hook assignments.
 */
using System;
using LuaInterface;

public class UnityEngine_RenderTextureFormatWrap
{
	public static void Register(LuaState L)
	{
		// Each RegVar pairs a Lua field name with its getter and a null setter; the name string
		// and the getter must refer to the same constant, since nothing here checks that they
		// match.
		L.BeginEnum(typeof(UnityEngine.RenderTextureFormat), "RenderTextureFormat");
		L.RegVar("ARGB32", new LuaCSFunction(get_ARGB32), null);
		L.RegVar("Depth", new LuaCSFunction(get_Depth), null);
		L.RegVar("ARGBHalf", new LuaCSFunction(get_ARGBHalf), null);
		L.RegVar("Shadowmap", new LuaCSFunction(get_Shadowmap), null);
		L.RegVar("RGB565", new LuaCSFunction(get_RGB565), null);
		L.RegVar("ARGB4444", new LuaCSFunction(get_ARGB4444), null);
		L.RegVar("ARGB1555", new LuaCSFunction(get_ARGB1555), null);
		L.RegVar("Default", new LuaCSFunction(get_Default), null);
		L.RegVar("ARGB2101010", new LuaCSFunction(get_ARGB2101010), null);
		L.RegVar("DefaultHDR", new LuaCSFunction(get_DefaultHDR), null);
		L.RegVar("ARGB64", new LuaCSFunction(get_ARGB64), null);
		L.RegVar("ARGBFloat", new LuaCSFunction(get_ARGBFloat), null);
		L.RegVar("RGFloat", new LuaCSFunction(get_RGFloat), null);
		L.RegVar("RGHalf", new LuaCSFunction(get_RGHalf), null);
		L.RegVar("RFloat", new LuaCSFunction(get_RFloat), null);
		L.RegVar("RHalf", new LuaCSFunction(get_RHalf), null);
		L.RegVar("R8", new LuaCSFunction(get_R8), null);
		L.RegVar("ARGBInt", new LuaCSFunction(get_ARGBInt), null);
		L.RegVar("RGInt", new LuaCSFunction(get_RGInt), null);
		L.RegVar("RInt", new LuaCSFunction(get_RInt), null);
		L.RegVar("BGRA32", new LuaCSFunction(get_BGRA32), null);
		L.RegVar("RGB111110Float", new LuaCSFunction(get_RGB111110Float), null);
		L.RegVar("RG32", new LuaCSFunction(get_RG32), null);
		L.RegVar("RGBAUShort", new LuaCSFunction(get_RGBAUShort), null);
		L.RegVar("RG16", new LuaCSFunction(get_RG16), null);
		// Lua field names keep the enum's underscore spelling exactly, so Lua code reads this one
		// as BGRA10101010_XR.
		L.RegVar("BGRA10101010_XR", new LuaCSFunction(get_BGRA10101010_XR), null);
		L.RegVar("BGR101010_XR", new LuaCSFunction(get_BGR101010_XR), null);
		L.RegVar("R16", new LuaCSFunction(get_R16), null);
		// IntToEnum is registered as a function rather than a variable, so Lua calls it with a
		// number instead of reading it as a field.
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// Assigned after EndEnum and only when Register runs; until then these generic TypeTraits
		// and StackTraits slots get no RenderTextureFormat hook from here.
		TypeTraits<UnityEngine.RenderTextureFormat>.Check = CheckType;
		StackTraits<UnityEngine.RenderTextureFormat>.Push = Push;
	}

	/// <summary>
	/// Push hook installed by Register; it forwards the value to ToLua.Push, the same call every
	/// getter uses.
	/// </summary>
	static void Push(IntPtr L, UnityEngine.RenderTextureFormat arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Check hook: asks TypeChecker.CheckEnumType whether the Lua value at stack index pos is a
	/// RenderTextureFormat.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.RenderTextureFormat), L, pos);
	}

	/// <summary>
	/// The attribute tags each getter with the LuaCSFunction delegate type so it can be invoked as
	/// a native callback; every getter below has this same shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ARGB32(IntPtr L)
	{
		// Returning 1 tells Lua the getter left exactly one value, the pushed constant, on the
		// stack.
		ToLua.Push(L, UnityEngine.RenderTextureFormat.ARGB32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Depth(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.Depth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ARGBHalf(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.ARGBHalf);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shadowmap(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.Shadowmap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGB565(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.RGB565);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ARGB4444(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.ARGB4444);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ARGB1555(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.ARGB1555);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Default(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.Default);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ARGB2101010(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.ARGB2101010);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultHDR(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.DefaultHDR);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ARGB64(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.ARGB64);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ARGBFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.ARGBFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.RGFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGHalf(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.RGHalf);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.RFloat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RHalf(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.RHalf);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R8(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.R8);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ARGBInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.ARGBInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.RGInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RInt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.RInt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BGRA32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.BGRA32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGB111110Float(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.RGB111110Float);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RG32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.RG32);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RGBAUShort(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.RGBAUShort);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RG16(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.RG16);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BGRA10101010_XR(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.BGRA10101010_XR);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BGR101010_XR(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.BGR101010_XR);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_R16(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.R16);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The first argument is read as a double; the int cast truncates toward zero, so 3.9 gives
		// 3 and -1.5 gives -1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// C# enum casts accept any int, so a number that is no declared member still yields a
		// RenderTextureFormat value and is pushed as it is.
		UnityEngine.RenderTextureFormat o = (UnityEngine.RenderTextureFormat)arg0;
		// Pushed through the same ToLua.Push call as the getters, then 1 is returned for that
		// single result.
		ToLua.Push(L, o);
		return 1;
	}
}
