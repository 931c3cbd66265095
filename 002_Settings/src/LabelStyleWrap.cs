/*
 * Exposes the plain C# class LabelStyle to Lua. It provides a New constructor, GetNameHash, three
 * lookups of LabelTypeData entries (by index, by name or by name hash), and the name and _typeList
 * fields. Unlike the component wrappers, it registers no __eq, and its base is System.Object.
 * Lookups return entries that Lua handles as the LabelTypeData class registered by
 * LabelStyle_LabelTypeDataWrap.
 */
using System;
using LuaInterface;

public class LabelStyleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LabelStyle), typeof(System.Object), "LabelStyle");
		L.RegFunction("GetNameHash", new LuaCSFunction(GetNameHash));
		L.RegFunction("GetLabelTypeDataByIndex", new LuaCSFunction(GetLabelTypeDataByIndex));
		L.RegFunction("GetLabelTypeDataByName", new LuaCSFunction(GetLabelTypeDataByName));
		L.RegFunction("GetLabelTypeDataByNameHash", new LuaCSFunction(GetLabelTypeDataByNameHash));
		// New maps to _CreateLabelStyle, so Lua creates a style with LabelStyle.New() and no
		// arguments.
		L.RegFunction("New", new LuaCSFunction(_CreateLabelStyle));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("name", new LuaCSFunction(get_name), new LuaCSFunction(set_name));
		L.RegVar("_typeList", new LuaCSFunction(get__typeList), new LuaCSFunction(set__typeList));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNameHash(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LabelStyle obj = (LabelStyle)ToLua.CheckObject<LabelStyle>(L, 1);
			int o = obj.GetNameHash();
			// The hash is pushed with lua_pushinteger. Lua can pass it straight to
			// GetLabelTypeDataByNameHash, whose int cast keeps it unchanged.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLabelTypeDataByIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LabelStyle obj = (LabelStyle)ToLua.CheckObject<LabelStyle>(L, 1);
			// The index is truncated from the Lua number, so 1.9 becomes 1. This callback does no
			// range check of its own.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			LabelStyle.LabelTypeData o = obj.GetLabelTypeDataByIndex(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLabelTypeDataByName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LabelStyle obj = (LabelStyle)ToLua.CheckObject<LabelStyle>(L, 1);
			// CheckString raises a Lua error unless argument 2 is a string, so the lookup never
			// runs with a non-string name.
			string arg0 = ToLua.CheckString(L, 2);
			LabelStyle.LabelTypeData o = obj.GetLabelTypeDataByName(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLabelTypeDataByNameHash(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LabelStyle obj = (LabelStyle)ToLua.CheckObject<LabelStyle>(L, 1);
			// The hash arrives as a Lua number and is cast to int. Only values inside the int
			// range, such as the result of GetNameHash, convert as intended.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			LabelStyle.LabelTypeData o = obj.GetLabelTypeDataByNameHash(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLabelStyle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The object is created with its parameterless constructor and pushed as userdata. Its
			// fields are then set through the accessors below.
			LabelStyle obj = new LabelStyle();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LabelStyle obj = (LabelStyle)o;
			string ret = obj.name;
			// lua_pushstring sends the C# string to Lua. The setter requires a string at index 2
			// through CheckString.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LabelStyle obj = (LabelStyle)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__typeList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LabelStyle obj = (LabelStyle)o;
			System.Collections.Generic.List<LabelStyle.LabelTypeData> ret = obj._typeList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _typeList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__typeList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LabelStyle obj = (LabelStyle)o;
			// The generic list is checked with the non-generic CheckObject and an explicit Type,
			// so a value of another type raises an error before _typeList changes.
			System.Collections.Generic.List<LabelStyle.LabelTypeData> arg0 = (System.Collections.Generic.List<LabelStyle.LabelTypeData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<LabelStyle.LabelTypeData>));
			obj._typeList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _typeList on a nil value");
		}
	}
}
