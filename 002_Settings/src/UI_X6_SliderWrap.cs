					/*
					 * Exposes the Slider widget to Lua through the tolua binding. Register
					 * declares Slider as a Lua class based on Widget and attaches equality, string
					 * conversion and six properties, each backed by a static callback below. Every
					 * callback reads its target from Lua stack slot 1, converts the C# value into
					 * a Lua value, and returns how many values it pushed. Each callback catches
					 * its own exceptions and hands them to toluaL_exception, so a failure shows up
					 * as a Lua error instead of an exception thrown across the native boundary.
					 */
					using System;
using LuaInterface;
using UnityEngine;
public partial class UI_X6_SliderWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass must bracket every RegFunction and RegVar call. Passing Widget
		// as the base type lets a Lua Slider reach the members registered for Widget.
		L.BeginClass(typeof(UI_X6.Slider), typeof(UI_X6.Widget), "Slider");
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar here names both a getter and a setter callback, so all six properties are
		// readable and writable from Lua.
		L.RegVar("ChunkTextureName", new LuaCSFunction(get_ChunkTextureName), new LuaCSFunction(set_ChunkTextureName));
		L.RegVar("ProgressBarTextureName", new LuaCSFunction(get_ProgressBarTextureName), new LuaCSFunction(set_ProgressBarTextureName));
		L.RegVar("MaximumValue", new LuaCSFunction(get_MaximumValue), new LuaCSFunction(set_MaximumValue));
		L.RegVar("BarNode", new LuaCSFunction(get_BarNode), new LuaCSFunction(set_BarNode));
		L.RegVar("BarPro", new LuaCSFunction(get_BarPro), new LuaCSFunction(set_BarPro));
		L.RegVar("Chunk", new LuaCSFunction(get_Chunk), new LuaCSFunction(set_Chunk));
		L.EndClass();
	}

	/// <summary>
	/// Backs Lua's == on two Slider values. The comparison uses UnityEngine.Object's overloaded ==,
	/// which treats a destroyed object as null. Exactly one boolean is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == arg;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChunkTextureName(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass whatever was read to
		// toluaL_exception along with the nil-index message.
		object obj = null;

		try
		{
			// ToObject does no type check. A non-Slider in slot 1 fails at the cast. A nil target
			// casts to null and then throws on the property read. Both cases land in the catch.
			obj = ToLua.ToObject(L, 1);
			string s = ((UI_X6.Slider)obj).ChunkTextureName;
			LuaDLL.lua_pushstring(L, s);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChunkTextureName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProgressBarTextureName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			string s = ((UI_X6.Slider)obj).ProgressBarTextureName;
			LuaDLL.lua_pushstring(L, s);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProgressBarTextureName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaximumValue(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			float f = ((UI_X6.Slider)obj).MaximumValue;
			// MaximumValue is a float pushed as a Lua number (a double), so Lua gets the value
			// widened without loss.
			LuaDLL.lua_pushnumber(L, f);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaximumValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BarNode(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Transform ret = ((UI_X6.Slider)obj).BarNode;
			// BarNode, BarPro and Chunk are Transforms, pushed as Unity object userdata through
			// ToLua.Push.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BarNode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BarPro(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Transform ret = ((UI_X6.Slider)obj).BarPro;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BarPro on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Chunk(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Transform ret = ((UI_X6.Slider)obj).Chunk;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Chunk on a nil value");
		}
	}
}
