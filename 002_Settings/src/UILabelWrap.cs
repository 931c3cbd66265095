/*
 * Exposes UILabel to Lua as a subclass of UnityEngine.UI.Text, with one method, equality, string
 * conversion and four read-write properties. Each getter takes the label from stack slot 1 without
 * a type check, reads the member and pushes it with the Push overload that matches its type. Each
 * setter does the same for the label, then converts slot 2 and assigns it. A receiver of the wrong
 * type fails at the cast and a nil one fails at the member access, and both surface as Lua errors
 * through the catch blocks.
 */
using System;
using LuaInterface;

public class UILabelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UILabel), typeof(UnityEngine.UI.Text), "UILabel");
		L.RegFunction("SetUseParentThemeAsset", new LuaCSFunction(SetUseParentThemeAsset));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("effectType", new LuaCSFunction(get_effectType), new LuaCSFunction(set_effectType));
		L.RegVar("effectColor", new LuaCSFunction(get_effectColor), new LuaCSFunction(set_effectColor));
		L.RegVar("effectDistance", new LuaCSFunction(get_effectDistance), new LuaCSFunction(set_effectDistance));
		L.RegVar("labelType", new LuaCSFunction(get_labelType), new LuaCSFunction(set_labelType));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUseParentThemeAsset(IntPtr L)
	{
		try
		{
			// Only the receiver is accepted, so obj:SetUseParentThemeAsset(x) fails the count
			// check.
			ToLua.CheckArgsCount(L, 1);
			UILabel obj = (UILabel)ToLua.CheckObject<UILabel>(L, 1);
			obj.SetUseParentThemeAsset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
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
	static int get_effectType(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does not check the type, so a receiver that is not a UILabel throws
			// InvalidCastException at the cast below and reaches the catch.
			o = ToLua.ToObject(L, 1);
			UILabel obj = (UILabel)o;
			UILabel.EffectType ret = obj.effectType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When o is null, the supplied index-on-nil message describes the failure; otherwise
			// the exception itself is reported.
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
			UILabel obj = (UILabel)o;
			// CheckObject raises a Lua error when slot 2 does not hold a UILabel.EffectType value,
			// and the cast then unboxes the result.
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
			UILabel obj = (UILabel)o;
			// Color is a struct, so the getter hands Lua a copy, and changing its components in
			// Lua leaves the label unchanged until the value is assigned back through effectColor.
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
			UILabel obj = (UILabel)o;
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
			UILabel obj = (UILabel)o;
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
			UILabel obj = (UILabel)o;
			// Like effectColor, the Vector2 is a value copy, so label.effectDistance = Vector2(1,
			// -1) replaces the whole offset rather than editing it in place.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.effectDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_labelType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UILabel obj = (UILabel)o;
			UILabel.LabelType ret = obj.labelType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index labelType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_labelType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UILabel obj = (UILabel)o;
			// Uses the same check as effectType, against UILabel.LabelType.
			UILabel.LabelType arg0 = (UILabel.LabelType)ToLua.CheckObject(L, 2, typeof(UILabel.LabelType));
			obj.labelType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index labelType on a nil value");
		}
	}
}
