/*
 * Binds the nested SRF_BlitOutlineAndRenameTex.BlitSettings type into Lua, with System.Object as
 * its Lua base. Register pairs each field name with a getter callback and a setter callback. A
 * getter reads slot 1 as the settings object and pushes one value. A setter reads slot 1 as the
 * target and slot 2 as the new value, stores it and pushes nothing. Every callback keeps its
 * target in a local declared before the try, so the catch can report a failed index on nil using
 * that field's name. The fields hold a render pass event, two boolean switches, a material with a
 * pass index, and four name strings.
 */
using System;
using LuaInterface;

public class SRF_BlitOutlineAndRenameTex_BlitSettingsWrap
{
	public static void Register(LuaState L)
	{
		// The Lua-visible name is just BlitSettings, without the outer class prefix; unlike the
		// outer wrapper, no __eq metamethod is registered here.
		L.BeginClass(typeof(SRF_BlitOutlineAndRenameTex.BlitSettings), typeof(System.Object), "BlitSettings");
		L.RegFunction("New", _CreateSRF_BlitOutlineAndRenameTex_BlitSettings);
		L.RegFunction("__tostring", ToLua.op_ToString);

		// Each RegVar routes Lua reads of the named field on an instance to the first callback and
		// writes to the second.
		L.RegVar("Event", get_Event, set_Event);
		L.RegVar("disableFog", get_disableFog, set_disableFog);
		L.RegVar("disableOutline", get_disableOutline, set_disableOutline);
		L.RegVar("blitMaterial", get_blitMaterial, set_blitMaterial);
		L.RegVar("blitMaterialPassIndex", get_blitMaterialPassIndex, set_blitMaterialPassIndex);
		L.RegVar("lookupTexName", get_lookupTexName, set_lookupTexName);
		L.RegVar("fogRangeName", get_fogRangeName, set_fogRangeName);
		L.RegVar("brightnessFogFactorName", get_brightnessFogFactorName, set_brightnessFogFactorName);
		L.RegVar("gradientToggerName", get_gradientToggerName, set_gradientToggerName);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSRF_BlitOutlineAndRenameTex_BlitSettings(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New takes no arguments; the new object is pushed with PushObject and is the only
			// return value.
			if (count == 0)
			{
				SRF_BlitOutlineAndRenameTex.BlitSettings obj = new SRF_BlitOutlineAndRenameTex.BlitSettings();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SRF_BlitOutlineAndRenameTex.BlitSettings.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event(IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 must be the instance to read from. If it is nil or not a BlitSettings, the
			// cast throws and the catch reports it with the message that names Event.
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.Universal.RenderPassEvent ret = ((SRF_BlitOutlineAndRenameTex.BlitSettings)o).Event;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_disableFog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// From here on, the getters cast into a typed local before reading the field, which
			// behaves the same as the inline cast in get_Event.
			SRF_BlitOutlineAndRenameTex.BlitSettings obj = (SRF_BlitOutlineAndRenameTex.BlitSettings)o;
			bool ret = obj.disableFog;
			// The field is pushed as a Lua boolean, so a Lua script sees true or false rather than
			// a number.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index disableFog on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_disableOutline(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SRF_BlitOutlineAndRenameTex.BlitSettings obj = (SRF_BlitOutlineAndRenameTex.BlitSettings)o;
			bool ret = obj.disableOutline;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index disableOutline on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_blitMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SRF_BlitOutlineAndRenameTex.BlitSettings obj = (SRF_BlitOutlineAndRenameTex.BlitSettings)o;
			UnityEngine.Material ret = obj.blitMaterial;
			// The material is pushed through ToLua.Push, the same call the outer wrapper's
			// constructor uses for its own Unity object.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blitMaterial on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_blitMaterialPassIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SRF_BlitOutlineAndRenameTex.BlitSettings obj = (SRF_BlitOutlineAndRenameTex.BlitSettings)o;
			int ret = obj.blitMaterialPassIndex;
			// The pass index goes back to Lua as an integer, mirroring the numeric read in
			// set_blitMaterialPassIndex.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blitMaterialPassIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lookupTexName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SRF_BlitOutlineAndRenameTex.BlitSettings obj = (SRF_BlitOutlineAndRenameTex.BlitSettings)o;
			string ret = obj.lookupTexName;
			// The string field goes straight to lua_pushstring; the other three name getters below
			// follow the same pattern.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lookupTexName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fogRangeName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SRF_BlitOutlineAndRenameTex.BlitSettings obj = (SRF_BlitOutlineAndRenameTex.BlitSettings)o;
			string ret = obj.fogRangeName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fogRangeName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_brightnessFogFactorName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SRF_BlitOutlineAndRenameTex.BlitSettings obj = (SRF_BlitOutlineAndRenameTex.BlitSettings)o;
			string ret = obj.brightnessFogFactorName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index brightnessFogFactorName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gradientToggerName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SRF_BlitOutlineAndRenameTex.BlitSettings obj = (SRF_BlitOutlineAndRenameTex.BlitSettings)o;
			string ret = obj.gradientToggerName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gradientToggerName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SRF_BlitOutlineAndRenameTex.BlitSettings obj = (SRF_BlitOutlineAndRenameTex.BlitSettings)o;
			// Slot 2 is checked against the RenderPassEvent type and returned as object, and the
			// cast unboxes it. A value of any other type fails in CheckObject before the field
			// changes.
			UnityEngine.Rendering.Universal.RenderPassEvent arg0 = (UnityEngine.Rendering.Universal.RenderPassEvent)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.Universal.RenderPassEvent));
			obj.Event = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_disableFog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SRF_BlitOutlineAndRenameTex.BlitSettings obj = (SRF_BlitOutlineAndRenameTex.BlitSettings)o;
			// The target in slot 1 is cast first, so a nil target fails before slot 2 is read as a
			// boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.disableFog = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index disableFog on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_disableOutline(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SRF_BlitOutlineAndRenameTex.BlitSettings obj = (SRF_BlitOutlineAndRenameTex.BlitSettings)o;
			// Same shape as set_disableFog: the boolean in slot 2 overwrites the field, and the
			// return of 0 means nothing is pushed.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.disableOutline = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index disableOutline on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_blitMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SRF_BlitOutlineAndRenameTex.BlitSettings obj = (SRF_BlitOutlineAndRenameTex.BlitSettings)o;
			// CheckObject<Material> validates slot 2 as a Material before it replaces
			// blitMaterial.
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			obj.blitMaterial = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blitMaterial on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_blitMaterialPassIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SRF_BlitOutlineAndRenameTex.BlitSettings obj = (SRF_BlitOutlineAndRenameTex.BlitSettings)o;
			// luaL_checknumber returns a double, and the cast truncates toward zero: 2.9 becomes
			// pass 2 and -0.5 becomes 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.blitMaterialPassIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blitMaterialPassIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lookupTexName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SRF_BlitOutlineAndRenameTex.BlitSettings obj = (SRF_BlitOutlineAndRenameTex.BlitSettings)o;
			// CheckString reads slot 2 as the new name. The setters for fogRangeName,
			// brightnessFogFactorName and gradientToggerName repeat this pattern, changing only
			// the field.
			string arg0 = ToLua.CheckString(L, 2);
			obj.lookupTexName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lookupTexName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fogRangeName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SRF_BlitOutlineAndRenameTex.BlitSettings obj = (SRF_BlitOutlineAndRenameTex.BlitSettings)o;
			// The nil-target message in the catch below names fogRangeName, so an error points at
			// the field Lua was assigning.
			string arg0 = ToLua.CheckString(L, 2);
			obj.fogRangeName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fogRangeName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_brightnessFogFactorName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SRF_BlitOutlineAndRenameTex.BlitSettings obj = (SRF_BlitOutlineAndRenameTex.BlitSettings)o;
			// Only the field and the message differ from the other string setters; slot order and
			// checks are identical.
			string arg0 = ToLua.CheckString(L, 2);
			obj.brightnessFogFactorName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index brightnessFogFactorName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gradientToggerName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SRF_BlitOutlineAndRenameTex.BlitSettings obj = (SRF_BlitOutlineAndRenameTex.BlitSettings)o;
			// This is the last string setter, and like the others it returns 0 because an
			// assignment gives Lua no result.
			string arg0 = ToLua.CheckString(L, 2);
			obj.gradientToggerName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gradientToggerName on a nil value");
		}
	}
}
