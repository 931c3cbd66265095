/*
 * Exposes LuaUpdateItem, a plain C# object, to Lua as a record with four read-write fields:
 * itemPath, md5, version and byteSize. New builds an item with the parameterless constructor. Each
 * field has a getter that reads the instance at stack index 1 and a setter that takes the new
 * value at index 2. On failure, getters and setters pass the instance to toluaL_exception with a
 * field-specific nil-index message. No __eq metamethod is registered for this type.
 */
using System;
using LuaInterface;

public class LuaUpdateItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaUpdateItem), typeof(System.Object), "LuaUpdateItem");
		L.RegFunction("New", new LuaCSFunction(_CreateLuaUpdateItem));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("itemPath", new LuaCSFunction(get_itemPath), new LuaCSFunction(set_itemPath));
		L.RegVar("md5", new LuaCSFunction(get_md5), new LuaCSFunction(set_md5));
		L.RegVar("version", new LuaCSFunction(get_version), new LuaCSFunction(set_version));
		L.RegVar("byteSize", new LuaCSFunction(get_byteSize), new LuaCSFunction(set_byteSize));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLuaUpdateItem(IntPtr L)
	{
		try
		{
			// New accepts no arguments, so LuaUpdateItem.New(x) fails the count check.
			ToLua.CheckArgsCount(L, 0);
			LuaUpdateItem obj = new LuaUpdateItem();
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
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaUpdateItem obj = (LuaUpdateItem)o;
			string ret = obj.itemPath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names itemPath, so a failure on a nil item shows which field was
			// indexed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemPath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemPath(IntPtr L)
	{
		object o = null;

		try
		{
			// Index 1 is the item and index 2 the value, matching Lua's item.itemPath = value
			// assignment.
			o = ToLua.ToObject(L, 1);
			LuaUpdateItem obj = (LuaUpdateItem)o;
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
			LuaUpdateItem obj = (LuaUpdateItem)o;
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
			LuaUpdateItem obj = (LuaUpdateItem)o;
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
			LuaUpdateItem obj = (LuaUpdateItem)o;
			short ret = obj.version;
			// The short field widens to a Lua integer without loss.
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
			LuaUpdateItem obj = (LuaUpdateItem)o;
			// luaL_checknumber returns a double that the cast truncates toward zero, so assigning
			// 12.9 stores 12 and -3.5 stores -3.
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
	static int get_byteSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaUpdateItem obj = (LuaUpdateItem)o;
			int ret = obj.byteSize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index byteSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_byteSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaUpdateItem obj = (LuaUpdateItem)o;
			// Same truncation as version, but into an int: 1024.7 becomes 1024.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.byteSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index byteSize on a nil value");
		}
	}
}
