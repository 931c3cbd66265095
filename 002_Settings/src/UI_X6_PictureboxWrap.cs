/*
 * Exposes UI_X6.Picturebox to Lua as a Widget subclass with an integer imgType and a boolean
 * UseContentSize, plus __eq and __tostring metamethods. Getters push one value read from the
 * target in slot 1. Setters take the new value from slot 2 and return no results. Exceptions
 * become Lua errors through toluaL_exception, carrying a message that names the property.
 */
using System;
using LuaInterface;

public class UI_X6_PictureboxWrap
{
	public static void Register(LuaState L)
	{
		// UI_X6_RadioButtonWrap registers RadioButton with Picturebox as its base, so both
		// properties below are also reachable from a RadioButton.
		L.BeginClass(typeof(UI_X6.Picturebox), typeof(UI_X6.Widget), "Picturebox");
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("imgType", new LuaCSFunction(get_imgType), new LuaCSFunction(set_imgType));
		L.RegVar("UseContentSize", new LuaCSFunction(get_UseContentSize), new LuaCSFunction(set_UseContentSize));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_imgType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Picturebox obj = (UI_X6.Picturebox)o;
			int ret = obj.imgType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index imgType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_imgType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Picturebox obj = (UI_X6.Picturebox)o;
			// The cast truncates toward zero, so imgType = 1.9 stores 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.imgType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index imgType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UseContentSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Picturebox obj = (UI_X6.Picturebox)o;
			bool ret = obj.UseContentSize;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseContentSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UseContentSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Picturebox obj = (UI_X6.Picturebox)o;
			// luaL_checkboolean requires a real Lua boolean in slot 2. Lua truthiness does not
			// apply, so passing 1 or a string raises an error instead of meaning true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.UseContentSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseContentSize on a nil value");
		}
	}
}
