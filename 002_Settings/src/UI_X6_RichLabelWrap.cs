/*
 * Exposes UI_X6.RichLabel to Lua as a subclass of Label with three read-write properties: a
 * boolean AutoNewLineEnabled, a float LineSpacing and a UnityEngine.Color FontColor. Getters read
 * the label in slot 1 and push one value. Setters take the value from slot 2 and return nothing.
 * Every failure, including a nil label, becomes a Lua error that names the property.
 */
using System;
using LuaInterface;

public class UI_X6_RichLabelWrap
{
	public static void Register(LuaState L)
	{
		// Label is the base, so members registered for Label resolve on a RichLabel as well.
		L.BeginClass(typeof(UI_X6.RichLabel), typeof(UI_X6.Label), "RichLabel");
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("AutoNewLineEnabled", new LuaCSFunction(get_AutoNewLineEnabled), new LuaCSFunction(set_AutoNewLineEnabled));
		L.RegVar("LineSpacing", new LuaCSFunction(get_LineSpacing), new LuaCSFunction(set_LineSpacing));
		L.RegVar("FontColor", new LuaCSFunction(get_FontColor), new LuaCSFunction(set_FontColor));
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
	static int get_AutoNewLineEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.RichLabel obj = (UI_X6.RichLabel)o;
			bool ret = obj.AutoNewLineEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoNewLineEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AutoNewLineEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.RichLabel obj = (UI_X6.RichLabel)o;
			// Only a Lua boolean is accepted; nil, numbers or strings raise an error rather than
			// being read as truthy.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AutoNewLineEnabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoNewLineEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LineSpacing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.RichLabel obj = (UI_X6.RichLabel)o;
			float ret = obj.LineSpacing;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LineSpacing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LineSpacing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.RichLabel obj = (UI_X6.RichLabel)o;
			// The Lua double is narrowed to float. For example, 1.15 becomes about 1.1499999762
			// before reaching LineSpacing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.LineSpacing = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LineSpacing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FontColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.RichLabel obj = (UI_X6.RichLabel)o;
			UnityEngine.Color ret = obj.FontColor;
			// Color is a value type, so Lua gets a snapshot. Changing its fields in Lua has no
			// effect on the label until the result is assigned back through FontColor.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FontColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FontColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.RichLabel obj = (UI_X6.RichLabel)o;
			// Slot 2 is converted with ToLua.ToColor, and the resulting struct is assigned whole.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.FontColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FontColor on a nil value");
		}
	}
}
