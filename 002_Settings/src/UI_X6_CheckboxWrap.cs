/*
 * Binds UI_X6.Checkbox to Lua as a child of UI_X6.Picturebox and adds two read-write properties,
 * Checked and CheckedPictureName. Each accessor reads the checkbox from slot 1, and each setter
 * writes slot 2 into the property, so whatever the C# property setter does runs on every
 * assignment from Lua.
 */
using System;
using LuaInterface;

public class UI_X6_CheckboxWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UI_X6.Checkbox), typeof(UI_X6.Picturebox), "Checkbox");
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Checked", new LuaCSFunction(get_Checked), new LuaCSFunction(set_Checked));
		L.RegVar("CheckedPictureName", new LuaCSFunction(get_CheckedPictureName), new LuaCSFunction(set_CheckedPictureName));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are read unchecked and cast, so a non-Unity value on either side fails
			// here.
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
	static int get_Checked(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Checkbox obj = (UI_X6.Checkbox)o;
			// The value is pushed as a Lua boolean, so Lua reads false, not 0, for an unchecked
			// box.
			bool ret = obj.Checked;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Checked on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Checked(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Checkbox obj = (UI_X6.Checkbox)o;
			// Only a real boolean is accepted: checkbox.Checked = 1 or checkbox.Checked = nil
			// raises a Lua error instead of being read as truthy or falsy.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Checked = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Checked on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CheckedPictureName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Checkbox obj = (UI_X6.Checkbox)o;
			string ret = obj.CheckedPictureName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CheckedPictureName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CheckedPictureName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Checkbox obj = (UI_X6.Checkbox)o;
			// CheckString converts slot 2 before the property is written, so a failed conversion
			// leaves CheckedPictureName unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.CheckedPictureName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CheckedPictureName on a nil value");
		}
	}
}
