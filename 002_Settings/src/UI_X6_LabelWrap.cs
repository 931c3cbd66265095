/*
 * Binds UI_X6.Label to Lua under UI_X6.Widget with eight read-write properties covering text, font
 * size, spacing, line mode, colour, effect and alignment. Each accessor pair follows one shape:
 * the getter casts slot 1 to a Label and pushes the property with the push call that matches its
 * C# type. The setter converts slot 2 with a matching check before assigning it. Numeric
 * properties come in two kinds: int ones are pushed with lua_pushinteger and truncated on the way
 * in, while float ones are pushed as numbers and narrowed to float.
 */
using System;
using LuaInterface;

public class UI_X6_LabelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UI_X6.Label), typeof(UI_X6.Widget), "Label");
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Text", new LuaCSFunction(get_Text), new LuaCSFunction(set_Text));
		L.RegVar("FontSize", new LuaCSFunction(get_FontSize), new LuaCSFunction(set_FontSize));
		L.RegVar("WordSpacing", new LuaCSFunction(get_WordSpacing), new LuaCSFunction(set_WordSpacing));
		L.RegVar("Multiline", new LuaCSFunction(get_Multiline), new LuaCSFunction(set_Multiline));
		L.RegVar("TextColor", new LuaCSFunction(get_TextColor), new LuaCSFunction(set_TextColor));
		L.RegVar("TextEffect", new LuaCSFunction(get_TextEffect), new LuaCSFunction(set_TextEffect));
		L.RegVar("TextHorizontalAlignment", new LuaCSFunction(get_TextHorizontalAlignment), new LuaCSFunction(set_TextHorizontalAlignment));
		L.RegVar("TextVerticalAlignment", new LuaCSFunction(get_TextVerticalAlignment), new LuaCSFunction(set_TextVerticalAlignment));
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
	static int get_Text(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject skips type checking, so a receiver of another type surfaces as an
			// InvalidCastException in the catch and is reported with the exception's own message.
			o = ToLua.ToObject(L, 1);
			UI_X6.Label obj = (UI_X6.Label)o;
			string ret = obj.Text;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// A nil receiver leaves o null here, which selects the supplied message over the
			// exception text.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Text on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Text(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Label obj = (UI_X6.Label)o;
			// A failed CheckString throws before the assignment, so Text keeps its old value.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Text = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Text on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FontSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Label obj = (UI_X6.Label)o;
			int ret = obj.FontSize;
			// lua_pushinteger keeps whole font sizes whole, so reading after writing 12.9 gives
			// 12.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FontSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FontSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Label obj = (UI_X6.Label)o;
			// The cast truncates toward zero: label.FontSize = 12.9 stores 12, and -0.5 stores 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FontSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FontSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WordSpacing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Label obj = (UI_X6.Label)o;
			float ret = obj.WordSpacing;
			// Unlike FontSize, spacing is a float and goes out as a Lua number with any fraction
			// intact.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WordSpacing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WordSpacing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Label obj = (UI_X6.Label)o;
			// Narrowing to float keeps values such as 0.5 exact but rounds others, such as 0.1, to
			// the nearest float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.WordSpacing = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WordSpacing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Multiline(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Label obj = (UI_X6.Label)o;
			bool ret = obj.Multiline;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Multiline on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Multiline(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Label obj = (UI_X6.Label)o;
			// A genuine boolean is required, so label.Multiline = 0 raises an error rather than
			// meaning false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Multiline = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Multiline on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TextColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Label obj = (UI_X6.Label)o;
			// Color is a value type, so editing the pushed colour in Lua has no effect until it is
			// written back through TextColor.
			UnityEngine.Color ret = obj.TextColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TextColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TextColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Label obj = (UI_X6.Label)o;
			// Assignment replaces the whole colour, so changing one channel means reading
			// TextColor, editing it and assigning it back.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.TextColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TextColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TextEffect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Label obj = (UI_X6.Label)o;
			// TextEffect is a string, not an enum, so the setter accepts any text, and what it
			// means is left to the property.
			string ret = obj.TextEffect;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TextEffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TextEffect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Label obj = (UI_X6.Label)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.TextEffect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TextEffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TextHorizontalAlignment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Label obj = (UI_X6.Label)o;
			// Alignment is exposed as a plain int rather than an enum, so Lua gets and sets raw
			// numbers.
			int ret = obj.TextHorizontalAlignment;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TextHorizontalAlignment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TextHorizontalAlignment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Label obj = (UI_X6.Label)o;
			// Any number is accepted and truncated, so 1.9 becomes 1, and with no range check
			// here, values outside the property's expected set reach it unchanged.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.TextHorizontalAlignment = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TextHorizontalAlignment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TextVerticalAlignment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Label obj = (UI_X6.Label)o;
			// Uses the same integer representation as the horizontal alignment.
			int ret = obj.TextVerticalAlignment;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TextVerticalAlignment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TextVerticalAlignment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Label obj = (UI_X6.Label)o;
			// As with the horizontal setter, the value is truncated toward zero and passed on
			// without a range check.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.TextVerticalAlignment = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// The message names TextVerticalAlignment, so a nil-receiver error points at the
			// property being written.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TextVerticalAlignment on a nil value");
		}
	}
}
