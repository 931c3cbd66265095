/*
 * Exposes UguiThemeAsset to Lua as a class named UguiThemeAsset whose parent entry is
 * ScriptableObject. Register builds the class table once. Each static callback reads its arguments
 * from the Lua stack, calls the matching C# member, pushes any result and returns how many values
 * it pushed. Exceptions are caught inside every callback and handed to toluaL_exception, so they
 * reach Lua as errors rather than unwinding into native code.
 */
using System;
using LuaInterface;

public class UguiThemeAssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UguiThemeAsset), typeof(UnityEngine.ScriptableObject), "UguiThemeAsset");
		L.RegFunction("GetStyleByIndex", new LuaCSFunction(GetStyleByIndex));
		L.RegFunction("GetStyleByName", new LuaCSFunction(GetStyleByName));
		L.RegFunction("GetStyleByNameHash", new LuaCSFunction(GetStyleByNameHash));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("_styleList", new LuaCSFunction(get__styleList), new LuaCSFunction(set__styleList));
		L.EndClass();
	}

	/// <summary>
	/// Lua calls these static methods through a native delegate, which AOT builds such as IL2CPP
	/// only allow for methods carrying this attribute.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStyleByIndex(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required: the asset in slot 1 and the index in slot 2,
			// as a colon call like asset:GetStyleByIndex(i) supplies.
			ToLua.CheckArgsCount(L, 2);
			UguiThemeAsset obj = (UguiThemeAsset)ToLua.CheckObject<UguiThemeAsset>(L, 1);
			// The int cast truncates toward zero, so 2.9 selects index 2 and -0.5 becomes 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			LabelStyle o = obj.GetStyleByIndex(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStyleByName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UguiThemeAsset obj = (UguiThemeAsset)ToLua.CheckObject<UguiThemeAsset>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			LabelStyle o = obj.GetStyleByName(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStyleByNameHash(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UguiThemeAsset obj = (UguiThemeAsset)ToLua.CheckObject<UguiThemeAsset>(L, 1);
			// The hash arrives as a Lua number and is truncated to int the same way as the index
			// above.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			LabelStyle o = obj.GetStyleByNameHash(arg0);
			ToLua.PushObject(L, o);
			return 1;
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
			// UnityEngine.Object's overloaded == treats a destroyed asset as equal to null, and
			// ToObject rather than CheckObject lets either side be nil.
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
	static int get__styleList(IntPtr L)
	{
		// Declared before the try so the catch can pass whatever was read from slot 1, with the
		// nil-index message, to toluaL_exception.
		object o = null;

		try
		{
			// Slot 1 is not type-checked; a nil or wrong-typed target fails at the cast or the
			// field access and is reported by the catch.
			o = ToLua.ToObject(L, 1);
			UguiThemeAsset obj = (UguiThemeAsset)o;
			System.Collections.Generic.List<LabelStyle> ret = obj._styleList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _styleList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__styleList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UguiThemeAsset obj = (UguiThemeAsset)o;
			// CheckObject raises a Lua error unless the value is a List<LabelStyle>; the setter
			// pushes nothing and returns 0.
			System.Collections.Generic.List<LabelStyle> arg0 = (System.Collections.Generic.List<LabelStyle>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<LabelStyle>));
			obj._styleList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _styleList on a nil value");
		}
	}
}
