/*
 * Binds UIEffectSortCtrl into Lua: Register creates the class table under MonoBehaviour and
 * attaches two methods, equality, string conversion and two fields. Each static callback below
 * reads its receiver from stack slot 1, calls into the component and returns how many values it
 * left on the stack. Exceptions do not escape into native code, because every callback catches
 * them and turns them into Lua errors.
 */
using System;
using LuaInterface;

public class UIEffectSortCtrlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIEffectSortCtrl), typeof(UnityEngine.MonoBehaviour), "UIEffectSortCtrl");
		L.RegFunction("TryInit", new LuaCSFunction(TryInit));
		L.RegFunction("ForceInit", new LuaCSFunction(ForceInit));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter leaves sortList readable but not assignable from Lua.
		L.RegVar("sortList", new LuaCSFunction(get_sortList), null);
		L.RegVar("useModifier", new LuaCSFunction(get_useModifier), new LuaCSFunction(set_useModifier));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code call these static methods back under ahead-of-time
	/// compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TryInit(IntPtr L)
	{
		try
		{
			// The count includes the receiver, so a Lua call obj:TryInit() passes exactly one
			// argument, and any extra argument raises an error.
			ToLua.CheckArgsCount(L, 1);
			UIEffectSortCtrl obj = (UIEffectSortCtrl)ToLua.CheckObject<UIEffectSortCtrl>(L, 1);
			obj.TryInit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForceInit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIEffectSortCtrl obj = (UIEffectSortCtrl)ToLua.CheckObject<UIEffectSortCtrl>(L, 1);
			obj.ForceInit();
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
	static int get_sortList(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the possibly-null receiver to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIEffectSortCtrl obj = (UIEffectSortCtrl)o;
			System.Collections.Generic.List<UIEffectSortCtrl.UIEffectSortData> ret = obj.sortList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sortList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useModifier(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIEffectSortCtrl obj = (UIEffectSortCtrl)o;
			bool ret = obj.useModifier;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useModifier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useModifier(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIEffectSortCtrl obj = (UIEffectSortCtrl)o;
			// A non-boolean value, including nil, raises a Lua error instead of being coerced.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useModifier = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useModifier on a nil value");
		}
	}
}
