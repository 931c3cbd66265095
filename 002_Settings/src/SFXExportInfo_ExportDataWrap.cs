/*
 * Binds the nested SFXExportInfo.ExportData type to Lua under the short name ExportData, rooted at
 * System.Object. Lua can build one with New from a key string and reset it. It can also read or
 * replace the entry's key and objects fields through registered property accessors.
 */
using System;
using LuaInterface;

public class SFXExportInfo_ExportDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SFXExportInfo.ExportData), typeof(System.Object), "ExportData");
		L.RegFunction("Reset", new LuaCSFunction(Reset));
		L.RegFunction("New", new LuaCSFunction(_CreateSFXExportInfo_ExportData));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("key", new LuaCSFunction(get_key), new LuaCSFunction(set_key));
		L.RegVar("objects", new LuaCSFunction(get_objects), new LuaCSFunction(set_objects));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SFXExportInfo.ExportData obj = (SFXExportInfo.ExportData)ToLua.CheckObject<SFXExportInfo.ExportData>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSFXExportInfo_ExportData(IntPtr L)
	{
		try
		{
			// New requires exactly one argument, the key; calling it with none raises a Lua error
			// instead of building an unnamed entry.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			SFXExportInfo.ExportData obj = new SFXExportInfo.ExportData(arg0);
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_key(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check, so a nil receiver reaches the field read as null, and
			// the catch reports the nil-index message with o carrying what slot 1 held.
			o = ToLua.ToObject(L, 1);
			SFXExportInfo.ExportData obj = (SFXExportInfo.ExportData)o;
			string ret = obj.key;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index key on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_key(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SFXExportInfo.ExportData obj = (SFXExportInfo.ExportData)o;
			// The new key must pass CheckString; on failure the Lua error is raised before obj.key
			// is touched.
			string arg0 = ToLua.CheckString(L, 2);
			obj.key = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index key on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_objects(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SFXExportInfo.ExportData obj = (SFXExportInfo.ExportData)o;
			UnityEngine.Object[] ret = obj.objects;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index objects on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_objects(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SFXExportInfo.ExportData obj = (SFXExportInfo.ExportData)o;
			// CheckObjectArray<UnityEngine.Object> reads slot 2 as an array of Unity objects and
			// raises a Lua error if it cannot, so objects keeps its old value.
			UnityEngine.Object[] arg0 = ToLua.CheckObjectArray<UnityEngine.Object>(L, 2);
			obj.objects = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index objects on a nil value");
		}
	}
}
