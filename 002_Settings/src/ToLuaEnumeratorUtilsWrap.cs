/*
 * Exposes three ToLuaEnumeratorUtils helpers to Lua as a static library for walking a List of
 * TMP_Style. TmpStyle_GetEnumerator pushes an enumerator to Lua, and the other two functions read
 * an iterator argument back with CheckIter and return a boolean or a style object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

public class ToLuaEnumeratorUtilsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("ToLuaEnumeratorUtils");
		L.RegFunction("IEnumerable_MoveNext", IEnumerable_MoveNext);
		L.RegFunction("TmpStyle_GetEnumerator", TmpStyle_GetEnumerator);
		L.RegFunction("TmpStyle_Current", TmpStyle_Current);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IEnumerable_MoveNext(IntPtr L)
	{
		try
		{
			// Exactly one argument is required; any other count is rejected as an error.
			ToLua.CheckArgsCount(L, 1);
			bool b = ToLuaEnumeratorUtils.IEnumerable_MoveNext(ToLua.CheckIter(L, 1));
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TmpStyle_GetEnumerator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects an argument that is not a List of TMP_Style before the helper
			// runs.
			IEnumerator enumerator = ToLuaEnumeratorUtils.TmpStyle_GetEnumerator((List<TMPro.TMP_Style>)ToLua.CheckObject(L, 1, typeof(List<TMPro.TMP_Style>)));
			ToLua.Push(L, enumerator);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TmpStyle_Current(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TMPro.TMP_Style tMP_Style = ToLuaEnumeratorUtils.TmpStyle_Current(ToLua.CheckIter(L, 1));
			ToLua.PushObject(L, tMP_Style);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
