/*
 * Exposes the UguiAtlas component to Lua with MonoBehaviour as its base. It provides two sprite
 * lookups, Unity-aware equality and three read-only properties. No New is registered, so Lua
 * cannot construct a UguiAtlas through this binding.
 */
using System;
using LuaInterface;

public class UguiAtlasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UguiAtlas), typeof(UnityEngine.MonoBehaviour), "UguiAtlas");
		L.RegFunction("GetSprite", new LuaCSFunction(GetSprite));
		L.RegFunction("GetAllSprite", new LuaCSFunction(GetAllSprite));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// impl, texture and material each get a null setter, so Lua can read them but this binding
		// gives no way to assign them.
		L.RegVar("impl", new LuaCSFunction(get_impl), null);
		L.RegVar("texture", new LuaCSFunction(get_texture), null);
		L.RegVar("material", new LuaCSFunction(get_material), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSprite(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UguiAtlas obj = (UguiAtlas)ToLua.CheckObject<UguiAtlas>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.Sprite o = obj.GetSprite(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllSprite(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UguiAtlas obj = (UguiAtlas)ToLua.CheckObject<UguiAtlas>(L, 1);
			System.Collections.Generic.List<UnityEngine.Sprite> o = obj.GetAllSprite();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Equality follows Unity's overloaded ==, which treats a destroyed component as null. A value
	/// that is not a UnityEngine.Object fails the cast and is reported through the catch.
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
	static int get_impl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UguiAtlas obj = (UguiAtlas)o;
			UguiAtlasAsset ret = obj.impl;
			// impl is a plain UguiAtlasAsset, so it is returned through PushObject, while texture
			// and material, both Unity objects, use Push.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index impl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_texture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UguiAtlas obj = (UguiAtlas)o;
			UnityEngine.Texture2D ret = obj.texture;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_material(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UguiAtlas obj = (UguiAtlas)o;
			UnityEngine.Material ret = obj.material;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index material on a nil value");
		}
	}
}
