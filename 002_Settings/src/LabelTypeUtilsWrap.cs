/*
 * Exposes the static LabelTypeUtils helper to Lua as a static library named "LabelTypeUtils". It
 * offers two functions: one looks up a config dictionary for a UILabel.LabelType, and one reads a
 * property from such a dictionary. It also gives Lua read and write access to the default config
 * and to the whole type-to-config map. Each callback reads its arguments from the Lua stack,
 * forwards them to LabelTypeUtils, pushes any result and returns how many values it pushed. Any C#
 * exception is turned into a Lua error.
 */
using System;
using LuaInterface;

public class LabelTypeUtilsWrap
{
	public static void Register(LuaState L)
	{
		// The registrations below must stay between this call and EndStaticLibs so that they
		// attach to the LabelTypeUtils table.
		L.BeginStaticLibs("LabelTypeUtils");
		L.RegFunction("GetConfig", new LuaCSFunction(GetConfig));
		L.RegFunction("GetProperty", new LuaCSFunction(GetProperty));
		// RegVar pairs a getter with a setter, so Lua reads of defaultTypeConfig go through
		// get_defaultTypeConfig and assignments go through set_defaultTypeConfig.
		L.RegVar("defaultTypeConfig", new LuaCSFunction(get_defaultTypeConfig), new LuaCSFunction(set_defaultTypeConfig));
		L.RegVar("typeConfigMap", new LuaCSFunction(get_typeConfigMap), new LuaCSFunction(set_typeConfigMap));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfig(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The enum arrives as an object checked against UILabel.LabelType and is then unboxed;
			// a value of another type raises a Lua error through the catch.
			UILabel.LabelType arg0 = (UILabel.LabelType)ToLua.CheckObject(L, 1, typeof(UILabel.LabelType));
			System.Collections.Generic.Dictionary<string, object> o = LabelTypeUtils.GetConfig(arg0);
			ToLua.PushObject(L, o);
			// Returning 1 tells Lua that exactly one result, the dictionary, was pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetProperty(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<string, object> arg0 = (System.Collections.Generic.Dictionary<string, object>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string, object>));
			string arg1 = ToLua.CheckString(L, 2);
			object o = LabelTypeUtils.GetProperty(arg0, arg1);
			// The generic Push is used because GetProperty returns a plain object whose runtime
			// type decides how it reaches Lua.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defaultTypeConfig(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, LabelTypeUtils.defaultTypeConfig);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_defaultTypeConfig(IntPtr L)
	{
		try
		{
			// For a static variable the new value is read from stack index 2, not 1.
			System.Collections.Generic.Dictionary<string, object> arg0 = (System.Collections.Generic.Dictionary<string, object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, object>));
			// defaultTypeConfig is a static field, so this assignment replaces it for C# users of
			// LabelTypeUtils as well as for Lua.
			LabelTypeUtils.defaultTypeConfig = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_typeConfigMap(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, LabelTypeUtils.typeConfigMap);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_typeConfigMap(IntPtr L)
	{
		try
		{
			// CheckObject rejects anything that is not this exact dictionary type with a Lua
			// error, so a Lua table cannot be assigned here.
			System.Collections.Generic.Dictionary<UILabel.LabelType, System.Collections.Generic.Dictionary<string, object>> arg0 = (System.Collections.Generic.Dictionary<UILabel.LabelType, System.Collections.Generic.Dictionary<string, object>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<UILabel.LabelType, System.Collections.Generic.Dictionary<string, object>>));
			LabelTypeUtils.typeConfigMap = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
