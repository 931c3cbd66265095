/*
 * Exposes WrapMode to Lua as an enum table named WrapMode: six fields, each registered with a
 * getter that pushes its member and no setter, and IntToEnum to turn a number into the enum.
 * Register closes the table with EndEnum first and only then stores CheckType and Push in the
 * generic trait slots for WrapMode.
 */
using System;
using LuaInterface;

public class UnityEngine_WrapModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.WrapMode), "WrapMode");
		L.RegVar("Default", new LuaCSFunction(get_Default), null);
		L.RegVar("Once", new LuaCSFunction(get_Once), null);
		L.RegVar("Clamp", new LuaCSFunction(get_Clamp), null);
		L.RegVar("Loop", new LuaCSFunction(get_Loop), null);
		L.RegVar("PingPong", new LuaCSFunction(get_PingPong), null);
		L.RegVar("ClampForever", new LuaCSFunction(get_ClampForever), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These delegates are what TypeTraits<WrapMode>.Check and StackTraits<WrapMode>.Push call;
		// CheckType accepts a stack slot only when TypeChecker.CheckEnumType matches it to
		// WrapMode.
		TypeTraits<UnityEngine.WrapMode>.Check = CheckType;
		StackTraits<UnityEngine.WrapMode>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.WrapMode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.WrapMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Default(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.Default);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Once(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.Once);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Clamp(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.Clamp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Loop(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.Loop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PingPong(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.PingPong);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ClampForever(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.ClampForever);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A fractional number is truncated by the cast, so 4.2 gives 4; the value is not compared
		// with the six members, so any integer produces a WrapMode and is pushed as is.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.WrapMode o = (UnityEngine.WrapMode)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
