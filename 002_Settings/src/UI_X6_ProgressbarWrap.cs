/*
 * Exposes UI_X6.Progressbar to Lua as a Widget subclass with five read-write properties: the float
 * Value and MaximumValue, the boolean AnimEnabled, the float AnimSecond and the integer imgType.
 * Each getter reads the target in slot 1 and pushes one result. Each setter converts slot 2 and
 * assigns it, returning no results. Any exception, including one from a nil target, is converted
 * into a Lua error that names the property being accessed.
 */
using System;
using LuaInterface;

public class UI_X6_ProgressbarWrap
{
	public static void Register(LuaState L)
	{
		// Progressbar derives from Widget rather than Picturebox, so its imgType is a separate
		// member and registers here independently of Picturebox's imgType.
		L.BeginClass(typeof(UI_X6.Progressbar), typeof(UI_X6.Widget), "Progressbar");
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Value", new LuaCSFunction(get_Value), new LuaCSFunction(set_Value));
		L.RegVar("MaximumValue", new LuaCSFunction(get_MaximumValue), new LuaCSFunction(set_MaximumValue));
		L.RegVar("AnimEnabled", new LuaCSFunction(get_AnimEnabled), new LuaCSFunction(set_AnimEnabled));
		L.RegVar("AnimSecond", new LuaCSFunction(get_AnimSecond), new LuaCSFunction(set_AnimSecond));
		L.RegVar("imgType", new LuaCSFunction(get_imgType), new LuaCSFunction(set_imgType));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Both operands are cast to UnityEngine.Object. If either is a value that cannot be
			// cast, the exception becomes a Lua error, and this catch passes no property message.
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
	static int get_Value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Progressbar obj = (UI_X6.Progressbar)o;
			float ret = obj.Value;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Value on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Progressbar obj = (UI_X6.Progressbar)o;
			// No range check happens before this assignment. For example, Value = 150 with
			// MaximumValue = 100 is passed through unchanged; the same holds for negatives.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Value = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Value on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaximumValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Progressbar obj = (UI_X6.Progressbar)o;
			float ret = obj.MaximumValue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaximumValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaximumValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Progressbar obj = (UI_X6.Progressbar)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// The double from Lua is narrowed to float here as well, so very large or very precise
			// maxima lose precision before they reach the bar.
			obj.MaximumValue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaximumValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AnimEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Progressbar obj = (UI_X6.Progressbar)o;
			bool ret = obj.AnimEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AnimEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AnimEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Progressbar obj = (UI_X6.Progressbar)o;
			// Only a true Lua boolean is accepted; nil or 0 in slot 2 raises a Lua error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AnimEnabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AnimEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AnimSecond(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Progressbar obj = (UI_X6.Progressbar)o;
			float ret = obj.AnimSecond;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AnimSecond on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AnimSecond(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Progressbar obj = (UI_X6.Progressbar)o;
			// AnimSecond is assigned as given, so zero or negative durations are not filtered
			// here.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.AnimSecond = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AnimSecond on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_imgType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Progressbar obj = (UI_X6.Progressbar)o;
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
			UI_X6.Progressbar obj = (UI_X6.Progressbar)o;
			// The number from slot 2 is truncated toward zero before assignment, so 2.5 becomes 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.imgType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index imgType on a nil value");
		}
	}
}
