/*
 * Lua-callable setters for six UI_X6.Slider members: two texture-name strings, a float maximum and
 * three Transform references. Each setter reads the slider from Lua stack slot 1 and the new value
 * from slot 2, assigns the value, and returns 0 because a setter pushes no results. Any exception
 * is caught and passed to toluaL_exception along with whatever object was read, so the failure is
 * reported to Lua instead of escaping into the native caller.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// The setters that UI_X6_SliderWrap.Register names.
/// </summary>
public partial class UI_X6_SliderWrap
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChunkTextureName(IntPtr L)
	{
		// Declared before the try so the catch still holds what slot 1 gave. If slot 1 was nil, o
		// stays null, the cast below yields null, and the assignment throws NullReferenceException
		// into the catch with o still null.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Slider obj = (UI_X6.Slider)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.ChunkTextureName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChunkTextureName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ProgressBarTextureName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Slider obj = (UI_X6.Slider)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.ProgressBarTextureName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProgressBarTextureName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaximumValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Slider obj = (UI_X6.Slider)o;
			// luaL_checknumber raises a Lua error for a non-number. The double is then narrowed to
			// float, so 0.1 from Lua is stored as the nearest float, about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MaximumValue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaximumValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BarNode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Slider obj = (UI_X6.Slider)o;
			Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 2);
			obj.BarNode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BarNode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BarPro(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Slider obj = (UI_X6.Slider)o;
			Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 2);
			obj.BarPro = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BarPro on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Chunk(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UI_X6.Slider obj = (UI_X6.Slider)o;
			Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 2);
			obj.Chunk = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Chunk on a nil value");
		}
	}
}
