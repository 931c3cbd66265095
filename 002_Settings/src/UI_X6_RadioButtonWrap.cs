/*
 * Exposes UI_X6.RadioButton to Lua as a subclass of Picturebox, adding four read-write properties.
 * Selected is a boolean, GroupName an integer, SelectedPictureName a string and Selecting a
 * Transform. Getters take the button from slot 1 and push one value. Setters also read slot 2 and
 * return no results. Exceptions are converted to Lua errors through toluaL_exception, with a
 * message naming the property.
 */
using System;
using LuaInterface;

public class UI_X6_RadioButtonWrap
{
	public static void Register(LuaState L)
	{
		// Because Picturebox is the base, imgType and UseContentSize, plus the Widget members
		// above Picturebox, are reachable from a RadioButton too.
		L.BeginClass(typeof(UI_X6.RadioButton), typeof(UI_X6.Picturebox), "RadioButton");
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Selected", new LuaCSFunction(get_Selected), new LuaCSFunction(set_Selected));
		L.RegVar("GroupName", new LuaCSFunction(get_GroupName), new LuaCSFunction(set_GroupName));
		L.RegVar("SelectedPictureName", new LuaCSFunction(get_SelectedPictureName), new LuaCSFunction(set_SelectedPictureName));
		L.RegVar("Selecting", new LuaCSFunction(get_Selecting), new LuaCSFunction(set_Selecting));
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
	static int get_Selected(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.RadioButton obj = (UI_X6.RadioButton)o;
			bool ret = obj.Selected;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Selected on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Selected(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.RadioButton obj = (UI_X6.RadioButton)o;
			// Assigning Selected from Lua goes through the property setter, so any grouping logic
			// RadioButton runs there also runs for script changes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Selected = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Selected on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GroupName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.RadioButton obj = (UI_X6.RadioButton)o;
			// Despite its name, GroupName is an int. It is pushed as a Lua integer, and setting it
			// to a non-numeric string such as "main" fails luaL_checknumber.
			int ret = obj.GroupName;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GroupName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GroupName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.RadioButton obj = (UI_X6.RadioButton)o;
			// A fractional group value is truncated toward zero, so 2.8 and 2.1 both land in group
			// 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.GroupName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GroupName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SelectedPictureName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.RadioButton obj = (UI_X6.RadioButton)o;
			string ret = obj.SelectedPictureName;
			// Crosses to Lua as a string value. This is the only string-typed property in this set
			// of wrappers.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelectedPictureName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SelectedPictureName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.RadioButton obj = (UI_X6.RadioButton)o;
			// ToLua.CheckString validates and reads slot 2 before it is assigned as the picture
			// name.
			string arg0 = ToLua.CheckString(L, 2);
			obj.SelectedPictureName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelectedPictureName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Selecting(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.RadioButton obj = (UI_X6.RadioButton)o;
			// Pushes the Transform as a Unity object handle. If Selecting is unset, the value Lua
			// receives follows ToLua.Push's handling of null.
			UnityEngine.Transform ret = obj.Selecting;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Selecting on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Selecting(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.RadioButton obj = (UI_X6.RadioButton)o;
			// CheckObject<Transform> confirms that slot 2 is a Transform before assignment, so a
			// wrong type raises a Lua error and leaves Selecting unchanged.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.Selecting = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Selecting on a nil value");
		}
	}
}
