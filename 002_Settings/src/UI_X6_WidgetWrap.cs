/*
 * Exposes UI_X6.Widget to Lua as the class "Widget", with DestroyNotifyBehaviour as its base.
 * Register opens the class with BeginClass, binds four methods, the __eq and __tostring
 * metamethods and ten properties, then closes it with EndClass, so every registration has to sit
 * between those two calls. Method wrappers check the argument count and types before forwarding to
 * the widget. Property accessors cast slot 1 directly and convert values between C# and Lua types.
 * Each callback returns the number of values it left on the Lua stack and routes exceptions
 * through toluaL_exception.
 */
using System;
using LuaInterface;

public class UI_X6_WidgetWrap
{
	public static void Register(LuaState L)
	{
		// The second type is the base class for members that Widget does not register itself;
		// "Widget" is the name scripts use.
		L.BeginClass(typeof(UI_X6.Widget), typeof(DestroyNotifyBehaviour), "Widget");
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("Update", new LuaCSFunction(Update));
		L.RegFunction("SetEnabelUpdate", new LuaCSFunction(SetEnabelUpdate));
		L.RegFunction("SetEnableResize", new LuaCSFunction(SetEnableResize));
		// Binding __eq to op_Equality makes Lua's == on two wrapped widgets use Unity's Object
		// equality rather than plain reference identity.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The setter is null, so Lua can read the widget's LuaTable but this binding offers no way
		// to replace it.
		L.RegVar("table", new LuaCSFunction(get_table), null);
		L.RegVar("StyleName", new LuaCSFunction(get_StyleName), new LuaCSFunction(set_StyleName));
		L.RegVar("TouchEnabled", new LuaCSFunction(get_TouchEnabled), new LuaCSFunction(set_TouchEnabled));
		L.RegVar("Rotation", new LuaCSFunction(get_Rotation), new LuaCSFunction(set_Rotation));
		L.RegVar("SwallowTouches", new LuaCSFunction(get_SwallowTouches), new LuaCSFunction(set_SwallowTouches));
		L.RegVar("SizeScale", new LuaCSFunction(get_SizeScale), new LuaCSFunction(set_SizeScale));
		L.RegVar("HorizontalAlignment", new LuaCSFunction(get_HorizontalAlignment), new LuaCSFunction(set_HorizontalAlignment));
		L.RegVar("VerticalAlignment", new LuaCSFunction(get_VerticalAlignment), new LuaCSFunction(set_VerticalAlignment));
		L.RegVar("Param", new LuaCSFunction(get_Param), new LuaCSFunction(set_Param));
		L.RegVar("LocalZOrder", new LuaCSFunction(get_LocalZOrder), new LuaCSFunction(set_LocalZOrder));
		L.EndClass();
	}

	/// <summary>
	/// Init requires exactly two values, self and a Lua table. For example, widget:Init({}) passes
	/// a count of 2, but widget.Init({}) passes only 1 because the dot form omits self, and
	/// CheckArgsCount throws.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UI_X6.Widget obj = (UI_X6.Widget)ToLua.CheckObject<UI_X6.Widget>(L, 1);
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.Init(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)ToLua.CheckObject<UI_X6.Widget>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEnabelUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UI_X6.Widget obj = (UI_X6.Widget)ToLua.CheckObject<UI_X6.Widget>(L, 1);
			// luaL_checkboolean demands an actual boolean, so passing nil or a number raises an
			// error instead of being read as false or true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetEnabelUpdate(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEnableResize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UI_X6.Widget obj = (UI_X6.Widget)ToLua.CheckObject<UI_X6.Widget>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetEnableResize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both operands are read untyped and cast to UnityEngine.Object, so a non-Unity value throws
	/// InvalidCastException into the catch. Unity's overloaded == treats a destroyed widget as
	/// null.
	/// </summary>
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
	static int get_table(IntPtr L)
	{
		// o lives outside the try so the catch can pass it to toluaL_exception with the nil-index
		// message. If slot 1 held nil, o stays null and the property read throws
		// NullReferenceException into that catch.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)o;
			LuaInterface.LuaTable ret = obj.table;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index table on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StyleName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)o;
			string ret = obj.StyleName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StyleName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StyleName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.StyleName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StyleName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TouchEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)o;
			bool ret = obj.TouchEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TouchEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TouchEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.TouchEnabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TouchEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Rotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)o;
			float ret = obj.Rotation;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Rotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Rotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)o;
			// Narrowing to float makes a round trip through Rotation inexact: setting 0.1 and
			// reading it back gives roughly 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Rotation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Rotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SwallowTouches(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)o;
			bool ret = obj.SwallowTouches;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SwallowTouches on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SwallowTouches(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SwallowTouches = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SwallowTouches on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SizeScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)o;
			// Vector2 is a struct, so the value pushed is a copy. Changing it in Lua does not
			// alter the widget until the value is assigned back through set_SizeScale.
			UnityEngine.Vector2 ret = obj.SizeScale;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SizeScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SizeScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)o;
			// The converted Vector2 replaces SizeScale as a whole; this accessor cannot set one
			// component on its own.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.SizeScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SizeScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HorizontalAlignment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)o;
			// Alignments cross to Lua as plain integers, and this binding does not limit which
			// values are accepted.
			int ret = obj.HorizontalAlignment;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HorizontalAlignment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HorizontalAlignment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)o;
			// The (int) cast truncates toward zero, so 1.9 from Lua sets alignment 1 and -0.5 sets
			// 0. luaL_checknumber still rejects non-numbers.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.HorizontalAlignment = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HorizontalAlignment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VerticalAlignment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)o;
			int ret = obj.VerticalAlignment;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VerticalAlignment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VerticalAlignment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.VerticalAlignment = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VerticalAlignment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Param(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)o;
			string ret = obj.Param;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Param on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Param(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Param = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Param on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LocalZOrder(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)o;
			int ret = obj.LocalZOrder;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LocalZOrder on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LocalZOrder(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Widget obj = (UI_X6.Widget)o;
			// This uses the same truncating conversion as the alignments, so a Lua value of 3.99
			// stores z-order 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LocalZOrder = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LocalZOrder on a nil value");
		}
	}
}
