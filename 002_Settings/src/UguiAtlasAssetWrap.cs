/*
 * Binds the C# class UguiAtlasAsset into Lua under the same name, with System.Object as its base.
 * Lua scripts can create an instance with New, hand it a sprite list and query its sprites.
 * Register binds five instance methods, the constructor, __tostring and five read-write fields.
 * Method wrappers check the argument count and types before forwarding. Field accessors cast slot
 * 1 directly and convert between Lua numbers or strings and the C# field types. Results return
 * through lua_push* for primitives, Push for Unity objects, and PushObject for the asset and the
 * sprite list.
 */
using System;
using LuaInterface;

public class UguiAtlasAssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UguiAtlasAsset), typeof(System.Object), "UguiAtlasAsset");
		L.RegFunction("LoadSpriteFromUIAtlasFolder", new LuaCSFunction(LoadSpriteFromUIAtlasFolder));
		L.RegFunction("GetSpriteCount", new LuaCSFunction(GetSpriteCount));
		L.RegFunction("ResetSprite", new LuaCSFunction(ResetSprite));
		L.RegFunction("GetSprite", new LuaCSFunction(GetSprite));
		L.RegFunction("GetAllSprite", new LuaCSFunction(GetAllSprite));
		// New maps to _CreateUguiAtlasAsset, which takes no arguments. UguiAtlasAsset.New() passes
		// a count of 0; passing anything else raises the argument-count error.
		L.RegFunction("New", new LuaCSFunction(_CreateUguiAtlasAsset));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("atlasName", new LuaCSFunction(get_atlasName), new LuaCSFunction(set_atlasName));
		L.RegVar("texture", new LuaCSFunction(get_texture), new LuaCSFunction(set_texture));
		L.RegVar("material", new LuaCSFunction(get_material), new LuaCSFunction(set_material));
		L.RegVar("rawTexWidth", new LuaCSFunction(get_rawTexWidth), new LuaCSFunction(set_rawTexWidth));
		L.RegVar("rawTexHeight", new LuaCSFunction(get_rawTexHeight), new LuaCSFunction(set_rawTexHeight));
		L.EndClass();
	}

	/// <summary>
	/// This takes only self and pushes nothing back. For example,
	/// asset:LoadSpriteFromUIAtlasFolder() passes a count of 1 and returns no values to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadSpriteFromUIAtlasFolder(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UguiAtlasAsset obj = (UguiAtlasAsset)ToLua.CheckObject<UguiAtlasAsset>(L, 1);
			obj.LoadSpriteFromUIAtlasFolder();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSpriteCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UguiAtlasAsset obj = (UguiAtlasAsset)ToLua.CheckObject<UguiAtlasAsset>(L, 1);
			int o = obj.GetSpriteCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetSprite(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UguiAtlasAsset obj = (UguiAtlasAsset)ToLua.CheckObject<UguiAtlasAsset>(L, 1);
			// Slot 2 is checked against List<Sprite> before the cast, so a list obtained from
			// GetAllSprite can be passed back in here.
			System.Collections.Generic.List<UnityEngine.Sprite> arg0 = (System.Collections.Generic.List<UnityEngine.Sprite>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			obj.ResetSprite(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSprite(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UguiAtlasAsset obj = (UguiAtlasAsset)ToLua.CheckObject<UguiAtlasAsset>(L, 1);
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
			UguiAtlasAsset obj = (UguiAtlasAsset)ToLua.CheckObject<UguiAtlasAsset>(L, 1);
			System.Collections.Generic.List<UnityEngine.Sprite> o = obj.GetAllSprite();
			// The List<Sprite> goes to PushObject as a single value; no Lua table is built from
			// its elements here.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUguiAtlasAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UguiAtlasAsset obj = new UguiAtlasAsset();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_atlasName(IntPtr L)
	{
		object o = null;

		try
		{
			// If slot 1 is nil or not a UguiAtlasAsset, the cast or the field read throws, and the
			// catch reports the failure with the message for atlasName.
			o = ToLua.ToObject(L, 1);
			UguiAtlasAsset obj = (UguiAtlasAsset)o;
			string ret = obj.atlasName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atlasName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_atlasName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UguiAtlasAsset obj = (UguiAtlasAsset)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.atlasName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atlasName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_texture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UguiAtlasAsset obj = (UguiAtlasAsset)o;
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
	static int set_texture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UguiAtlasAsset obj = (UguiAtlasAsset)o;
			// Unlike slot 1, the new texture in slot 2 is type-checked as a Texture2D before it is
			// assigned.
			UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject<UnityEngine.Texture2D>(L, 2);
			obj.texture = arg0;
			return 0;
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
			UguiAtlasAsset obj = (UguiAtlasAsset)o;
			UnityEngine.Material ret = obj.material;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index material on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_material(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UguiAtlasAsset obj = (UguiAtlasAsset)o;
			// Slot 2 must pass the UnityEngine.Material check before it replaces the field.
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			obj.material = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index material on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rawTexWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UguiAtlasAsset obj = (UguiAtlasAsset)o;
			int ret = obj.rawTexWidth;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rawTexWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rawTexWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UguiAtlasAsset obj = (UguiAtlasAsset)o;
			// Width arrives as a Lua number and is truncated toward zero, so 511.7 stores 511.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.rawTexWidth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rawTexWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rawTexHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UguiAtlasAsset obj = (UguiAtlasAsset)o;
			int ret = obj.rawTexHeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rawTexHeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rawTexHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UguiAtlasAsset obj = (UguiAtlasAsset)o;
			// Height uses the same truncation, so 256.0 and 256.9 both store 256.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.rawTexHeight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rawTexHeight on a nil value");
		}
	}
}
