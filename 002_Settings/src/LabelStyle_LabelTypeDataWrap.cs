/*
 * Makes the nested LabelStyle.LabelTypeData class usable from Lua under the short name
 * LabelTypeData. It offers a New constructor, GetNameHash, and read-write access to the name,
 * colour, gradient and effect fields. Every accessor has the same shape: take the instance from
 * stack index 1 without a type check, read or assign one field, and on any exception report a
 * nil-index error that names the field. Colours travel as UnityEngine.Color, effectDistance as
 * Vector2 and effectType as the UILabel.EffectType enum, each converted by the matching ToLua
 * helper.
 */
using System;
using LuaInterface;

public class LabelStyle_LabelTypeDataWrap
{
	public static void Register(LuaState L)
	{
		// The Lua-side name is LabelTypeData, not LabelStyle.LabelTypeData, and the base is
		// System.Object, so no __eq is registered.
		L.BeginClass(typeof(LabelStyle.LabelTypeData), typeof(System.Object), "LabelTypeData");
		L.RegFunction("GetNameHash", new LuaCSFunction(GetNameHash));
		// New takes no arguments. Lua gets an entry with the class's default field values and then
		// assigns fields one at a time.
		L.RegFunction("New", new LuaCSFunction(_CreateLabelStyle_LabelTypeData));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("name", new LuaCSFunction(get_name), new LuaCSFunction(set_name));
		L.RegVar("fontColor", new LuaCSFunction(get_fontColor), new LuaCSFunction(set_fontColor));
		L.RegVar("useGradient", new LuaCSFunction(get_useGradient), new LuaCSFunction(set_useGradient));
		L.RegVar("gradientTop", new LuaCSFunction(get_gradientTop), new LuaCSFunction(set_gradientTop));
		L.RegVar("gradientBottom", new LuaCSFunction(get_gradientBottom), new LuaCSFunction(set_gradientBottom));
		L.RegVar("effectType", new LuaCSFunction(get_effectType), new LuaCSFunction(set_effectType));
		L.RegVar("effectColor", new LuaCSFunction(get_effectColor), new LuaCSFunction(set_effectColor));
		L.RegVar("effectDistance", new LuaCSFunction(get_effectDistance), new LuaCSFunction(set_effectDistance));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNameHash(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LabelStyle.LabelTypeData obj = (LabelStyle.LabelTypeData)ToLua.CheckObject<LabelStyle.LabelTypeData>(L, 1);
			int o = obj.GetNameHash();
			// Only the instance is read, and the int result goes to Lua as an integer.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLabelStyle_LabelTypeData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LabelStyle.LabelTypeData obj = new LabelStyle.LabelTypeData();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject returns the value unchecked. A nil self makes the field read throw, and the
			// catch turns that into the nil-index error for name.
			o = ToLua.ToObject(L, 1);
			LabelStyle.LabelTypeData obj = (LabelStyle.LabelTypeData)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LabelStyle.LabelTypeData obj = (LabelStyle.LabelTypeData)o;
			// CheckString throws before the assignment for a non-string argument, so name keeps
			// its old value in that case.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fontColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LabelStyle.LabelTypeData obj = (LabelStyle.LabelTypeData)o;
			// Color is a struct, so Lua receives a copy. Changing its channels in Lua does not
			// alter fontColor until the colour is assigned back through the setter.
			UnityEngine.Color ret = obj.fontColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fontColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fontColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LabelStyle.LabelTypeData obj = (LabelStyle.LabelTypeData)o;
			// ToColor converts the value at index 2 with no explicit type check in this callback,
			// then the whole colour replaces fontColor.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.fontColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fontColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useGradient(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LabelStyle.LabelTypeData obj = (LabelStyle.LabelTypeData)o;
			// useGradient reaches Lua as a boolean. The setter reads it back with
			// luaL_checkboolean.
			bool ret = obj.useGradient;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useGradient on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useGradient(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LabelStyle.LabelTypeData obj = (LabelStyle.LabelTypeData)o;
			// luaL_checkboolean rejects numbers such as 0 or 1 instead of treating them as false
			// or true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useGradient = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useGradient on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gradientTop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LabelStyle.LabelTypeData obj = (LabelStyle.LabelTypeData)o;
			// gradientTop uses the same struct copy and Color conversion as fontColor, so Lua
			// edits need the setter to take effect.
			UnityEngine.Color ret = obj.gradientTop;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gradientTop on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gradientTop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LabelStyle.LabelTypeData obj = (LabelStyle.LabelTypeData)o;
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.gradientTop = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gradientTop on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gradientBottom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LabelStyle.LabelTypeData obj = (LabelStyle.LabelTypeData)o;
			// gradientBottom mirrors gradientTop. Both colours are independent fields and are read
			// and written separately.
			UnityEngine.Color ret = obj.gradientBottom;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gradientBottom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gradientBottom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LabelStyle.LabelTypeData obj = (LabelStyle.LabelTypeData)o;
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.gradientBottom = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gradientBottom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effectType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LabelStyle.LabelTypeData obj = (LabelStyle.LabelTypeData)o;
			UILabel.EffectType ret = obj.effectType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effectType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LabelStyle.LabelTypeData obj = (LabelStyle.LabelTypeData)o;
			// The enum is checked with the non-generic CheckObject and the UILabel.EffectType
			// type, so a value of another type raises an error before effectType changes.
			UILabel.EffectType arg0 = (UILabel.EffectType)ToLua.CheckObject(L, 2, typeof(UILabel.EffectType));
			obj.effectType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effectColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LabelStyle.LabelTypeData obj = (LabelStyle.LabelTypeData)o;
			// effectColor is copied out like the other colours, so Lua must assign it back through
			// the setter to change it.
			UnityEngine.Color ret = obj.effectColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effectColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LabelStyle.LabelTypeData obj = (LabelStyle.LabelTypeData)o;
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.effectColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effectDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LabelStyle.LabelTypeData obj = (LabelStyle.LabelTypeData)o;
			// effectDistance is a Vector2 struct copied out of the field, so changing x or y in
			// Lua leaves the entry unchanged until the setter runs.
			UnityEngine.Vector2 ret = obj.effectDistance;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effectDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LabelStyle.LabelTypeData obj = (LabelStyle.LabelTypeData)o;
			// ToVector2 reads both components from index 2, and the result replaces the whole
			// offset at once.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.effectDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectDistance on a nil value");
		}
	}
}
