/*
 * Exposes TemplateUtils to Lua as a static library of dictionary helpers. Two constructors hand
 * Lua new string-keyed dictionaries, and the other wrappers take any IDictionary from Lua plus
 * keys and values converted with ToVarObject, then forward them to TemplateUtils so scripts can
 * fill and query those dictionaries. Every wrapper checks its exact argument count and turns
 * exceptions into Lua errors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

public class TemplateUtilsWrap
{
	public static void Register(LuaState L)
	{
		// As a static library these are plain functions on the TemplateUtils table, so scripts
		// pass the dictionary explicitly as argument 1.
		L.BeginStaticLibs("TemplateUtils");
		L.RegFunction("NewStrStrDict", new LuaCSFunction(NewStrStrDict));
		L.RegFunction("NewStrObjDict", new LuaCSFunction(NewStrObjDict));
		L.RegFunction("DictAdd", new LuaCSFunction(DictAdd));
		L.RegFunction("DictContains", new LuaCSFunction(DictContains));
		L.RegFunction("DictRemove", new LuaCSFunction(DictRemove));
		L.RegFunction("DictUpdate", new LuaCSFunction(DictUpdate));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NewStrStrDict(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Dictionary<string, string> o = TemplateUtils.NewStrStrDict();
			// PushSealed pushes the dictionary under its exact generic type as a userdata handle,
			// so Lua works on this managed object rather than on a Lua table copy.
			ToLua.PushSealed<Dictionary<string, string>>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NewStrObjDict(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Dictionary<string, object> o = TemplateUtils.NewStrObjDict();
			ToLua.PushSealed<Dictionary<string, object>>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DictAdd(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// CheckObject<IDictionary> accepts either dictionary built above or any other
			// IDictionary; other values raise a Lua error.
			IDictionary self = (IDictionary)ToLua.CheckObject<IDictionary>(L, 1);
			// ToVarObject converts whatever Lua value sits at each position, so key and value
			// types are not checked here and any constraint is left to TemplateUtils and the
			// dictionary itself.
			object key = ToLua.ToVarObject(L, 2);
			object value = ToLua.ToVarObject(L, 3);
			TemplateUtils.DictAdd(self, key, value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DictContains(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			IDictionary self = (IDictionary)ToLua.CheckObject<IDictionary>(L, 1);
			// The lookup uses the converted key object, so an entry added from Lua is found again
			// only when the same Lua value converts to an equal object.
			object key = ToLua.ToVarObject(L, 2);
			bool value = TemplateUtils.DictContains(self, key);
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DictRemove(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			IDictionary self = (IDictionary)ToLua.CheckObject<IDictionary>(L, 1);
			object key = ToLua.ToVarObject(L, 2);
			TemplateUtils.DictRemove(self, key);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DictUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			IDictionary self = (IDictionary)ToLua.CheckObject<IDictionary>(L, 1);
			// Takes the same three arguments as DictAdd; any difference between adding and
			// updating comes from TemplateUtils, not from this wrapper.
			object key = ToLua.ToVarObject(L, 2);
			object value = ToLua.ToVarObject(L, 3);
			TemplateUtils.DictUpdate(self, key, value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
