/*
 * Exposes UI_X6.BitmapLabel to Lua under UI_X6.Widget with four read-write fields: a font name
 * string, a float line spacing, a Transform node and a TextMeshProUGUI component. Every accessor
 * follows one pattern: fetch the receiver from slot 1 unchecked and cast it, then either push the
 * member or convert slot 2 and assign it. Exceptions are turned into Lua errors that name the
 * field.
 */
using System;
using LuaInterface;

public class UI_X6_BitmapLabelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UI_X6.BitmapLabel), typeof(UI_X6.Widget), "BitmapLabel");
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("FntName", new LuaCSFunction(get_FntName), new LuaCSFunction(set_FntName));
		// LineSpacing is a float on the C# side, while Lua sees a double-precision number.
		L.RegVar("LineSpacing", new LuaCSFunction(get_LineSpacing), new LuaCSFunction(set_LineSpacing));
		L.RegVar("labNode", new LuaCSFunction(get_labNode), new LuaCSFunction(set_labNode));
		L.RegVar("lab", new LuaCSFunction(get_lab), new LuaCSFunction(set_lab));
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
			// Equality is by Unity object identity, so two Lua handles to the same label compare
			// equal.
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
	static int get_FntName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.BitmapLabel obj = (UI_X6.BitmapLabel)o;
			string ret = obj.FntName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FntName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FntName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.BitmapLabel obj = (UI_X6.BitmapLabel)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.FntName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FntName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LineSpacing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.BitmapLabel obj = (UI_X6.BitmapLabel)o;
			float ret = obj.LineSpacing;
			// The float widens to a Lua number, so a spacing of 1.5f reads back as exactly 1.5.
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
			UI_X6.BitmapLabel obj = (UI_X6.BitmapLabel)o;
			// The narrowing cast to float changes values that a float cannot represent exactly, so
			// 0.1 from Lua is stored as the nearest float.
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
	static int get_labNode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.BitmapLabel obj = (UI_X6.BitmapLabel)o;
			UnityEngine.Transform ret = obj.labNode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index labNode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_labNode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.BitmapLabel obj = (UI_X6.BitmapLabel)o;
			// CheckObject<Transform> raises a Lua error when slot 2 holds a value of another type,
			// before labNode is touched.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.labNode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index labNode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lab(IntPtr L)
	{
		object o = null;

		try
		{
			// A nil receiver leaves o null, so the catch reports "attempt to index lab on a nil
			// value" rather than the underlying exception text.
			o = ToLua.ToObject(L, 1);
			UI_X6.BitmapLabel obj = (UI_X6.BitmapLabel)o;
			TMPro.TextMeshProUGUI ret = obj.lab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.BitmapLabel obj = (UI_X6.BitmapLabel)o;
			// Slot 2 must hold a TextMeshProUGUI; anything else fails the check and the existing
			// lab reference stays as it was.
			TMPro.TextMeshProUGUI arg0 = (TMPro.TextMeshProUGUI)ToLua.CheckObject<TMPro.TextMeshProUGUI>(L, 2);
			obj.lab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lab on a nil value");
		}
	}
}
