/*
 * Exposes Blit.BlitSettings to Lua as a class with a no-argument constructor and five read-write
 * fields. Register binds each field name to a getter and a setter callback. A getter treats stack
 * slot 1 as the settings object and pushes one value for the field. A setter reads the new value
 * from slot 2, assigns it and returns zero results. Each callback keeps the slot-1 object in o,
 * declared before the try, so the catch can name the field in an "attempt to index … on a nil
 * value" error when that object is missing.
 */
using System;
using LuaInterface;
using UnityEngine.Rendering.Universal;
using ObjectTranslator = LuaInterface.ObjectTranslator;
public class UnityEngine_Rendering_Universal_Blit_BlitSettingsWrap
{
	public static void Register(LuaState L)
	{
		// typeof(object) as the base means no other registered Lua class is placed above
		// BlitSettings.
		L.BeginClass(typeof(Blit.BlitSettings), typeof(object), "BlitSettings");
		L.RegFunction("New", _CreateUnityEngine_Rendering_Universal_Blit_BlitSettings);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Event", get_Event, set_Event);
		L.RegVar("blitMaterial", get_blitMaterial, set_blitMaterial);
		L.RegVar("blitMaterialPassIndex", get_blitMaterialPassIndex, set_blitMaterialPassIndex);
		L.RegVar("destination", get_destination, set_destination);
		L.RegVar("textureId", get_textureId, set_textureId);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Rendering_Universal_Blit_BlitSettings(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// As with Blit.New, any argument passed to BlitSettings.New is rejected with a Lua
			// error.
			if (count == 0)
			{
				Blit.BlitSettings obj = new Blit.BlitSettings();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Rendering.Universal.Blit.BlitSettings.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Event(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Blit.BlitSettings self = (Blit.BlitSettings)o;
			var result = self.Event;
			// Event holds a RenderPassEvent enum value, which Push hands to Lua through ToLua's
			// enum handling.
			ToLua.Push(L, result);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blitMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Blit.BlitSettings self = (Blit.BlitSettings)o;
			var result = self.blitMaterial;
			ToLua.Push(L, result);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blitMaterial on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blitMaterialPassIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Blit.BlitSettings self = (Blit.BlitSettings)o;
			var result = self.blitMaterialPassIndex;
			// The pass index is an int, so it goes to Lua as an integer rather than a wrapped
			// object.
			LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blitMaterialPassIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_destination(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Blit.BlitSettings self = (Blit.BlitSettings)o;
			var result = self.destination;
			ToLua.Push(L, result);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index destination on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_textureId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Blit.BlitSettings self = (Blit.BlitSettings)o;
			var result = self.textureId;
			// textureId is a string, so it is pushed directly as a Lua string.
			LuaDLL.lua_pushstring(L, result);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Blit.BlitSettings self = (Blit.BlitSettings)o;
			// Argument 2 must convert to RenderPassEvent, otherwise CheckObject raises a Lua error
			// before the field changes.
			UnityEngine.Rendering.Universal.RenderPassEvent arg0 = (UnityEngine.Rendering.Universal.RenderPassEvent)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.Universal.RenderPassEvent));
			self.Event = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blitMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Blit.BlitSettings self = (Blit.BlitSettings)o;
			// The setter accepts only a Material in slot 2, and a wrong type leaves blitMaterial
			// unchanged because the check throws first.
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			self.blitMaterial = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blitMaterial on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blitMaterialPassIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Blit.BlitSettings self = (Blit.BlitSettings)o;
			// luaL_checknumber returns a double and the cast to int truncates toward zero, so 2.9
			// becomes pass index 2 and -1.5 becomes -1. A non-number raises a Lua error.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.blitMaterialPassIndex = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blitMaterialPassIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_destination(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Blit.BlitSettings self = (Blit.BlitSettings)o;
			// destination holds a Blit.Target enum, checked by its runtime type in the same way as
			// Event.
			Blit.Target arg0 = (Blit.Target)ToLua.CheckObject(L, 2, typeof(Blit.Target));
			self.destination = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index destination on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_textureId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Blit.BlitSettings self = (Blit.BlitSettings)o;
			// CheckString reads argument 2 as a string before the assignment.
			string arg0 = ToLua.CheckString(L, 2);
			self.textureId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureId on a nil value");
		}
	}
}
