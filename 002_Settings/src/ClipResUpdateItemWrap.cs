/*
 * Lets Lua create and edit ClipResUpdateItem objects. New constructs an empty instance and pushes
 * it, and four properties (itemPath, md5, version and priority) each get a getter and setter pair.
 * Getters read slot 1 as the instance and push the field. Setters read slot 1 as the instance and
 * slot 2 as the new value. Any exception, including a nil or wrongly typed instance, is passed to
 * toluaL_exception along with a message naming the field.
 */
using System;
using LuaInterface;

public class ClipResUpdateItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ClipResUpdateItem), typeof(System.Object), "ClipResUpdateItem");
		// Exposed under the name New, so Lua creates items with ClipResUpdateItem.New().
		L.RegFunction("New", new LuaCSFunction(_CreateClipResUpdateItem));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("itemPath", new LuaCSFunction(get_itemPath), new LuaCSFunction(set_itemPath));
		L.RegVar("md5", new LuaCSFunction(get_md5), new LuaCSFunction(set_md5));
		L.RegVar("version", new LuaCSFunction(get_version), new LuaCSFunction(set_version));
		L.RegVar("priority", new LuaCSFunction(get_priority), new LuaCSFunction(set_priority));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateClipResUpdateItem(IntPtr L)
	{
		try
		{
			// The constructor takes no arguments, so any extra argument fails CheckArgsCount and
			// becomes a Lua error.
			ToLua.CheckArgsCount(L, 0);
			ClipResUpdateItem obj = new ClipResUpdateItem();
			// The new object is handed to Lua so that later property accesses receive it in slot
			// 1.
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemPath(IntPtr L)
	{
		// Kept outside the try so the catch can include it in the error report.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ClipResUpdateItem obj = (ClipResUpdateItem)o;
			string ret = obj.itemPath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemPath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ClipResUpdateItem obj = (ClipResUpdateItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.itemPath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemPath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_md5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ClipResUpdateItem obj = (ClipResUpdateItem)o;
			string ret = obj.md5;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index md5 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_md5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ClipResUpdateItem obj = (ClipResUpdateItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.md5 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index md5 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_version(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ClipResUpdateItem obj = (ClipResUpdateItem)o;
			// The short field widens without loss to the integer pushed to Lua.
			short ret = obj.version;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index version on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_version(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ClipResUpdateItem obj = (ClipResUpdateItem)o;
			// The double from luaL_checknumber is cast to short, truncating fractions, so 12.9 is
			// stored as 12.
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.version = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index version on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_priority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ClipResUpdateItem obj = (ClipResUpdateItem)o;
			int ret = obj.priority;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index priority on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_priority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ClipResUpdateItem obj = (ClipResUpdateItem)o;
			// Same truncation as version but to int, so a priority of 5.5 becomes 5.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.priority = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index priority on a nil value");
		}
	}
}
