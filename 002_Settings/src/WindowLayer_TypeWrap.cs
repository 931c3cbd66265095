/*
 * Exposes the WindowLayer.Type enum to Lua as a table named Type. Its fourteen read-only fields
 * each push one enum constant, and IntToEnum converts a number into the enum. Register also
 * installs this wrapper's Push and CheckType into ToLua's generic traits for the enum, so generic
 * code that pushes or type-checks a WindowLayer.Type goes through these two helpers.
 */
using System;
using UnityEngine;
using LuaInterface;
using DG.Tweening;

public class WindowLayer_TypeWrap
{
	public static void Register(LuaState L)
	{
		// BeginEnum opens the Lua table for the enum, and each RegVar with a null setter makes one
		// constant readable but not assignable.
		L.BeginEnum(typeof(WindowLayer.Type), "Type");
		L.RegVar("scene", get_scene, null);
		L.RegVar("scenecontrol", get_scenecontrol, null);
		L.RegVar("name", get_name, null);
		L.RegVar("worldname", get_worldname, null);
		L.RegVar("flychar", get_flychar, null);
		L.RegVar("scenetop", get_scenetop, null);
		L.RegVar("mainui", get_mainui, null);
		L.RegVar("popup", get_popup, null);
		L.RegVar("abovepopup", get_abovepopup, null);
		L.RegVar("midpopup", get_midpopup, null);
		L.RegVar("toppopup", get_toppopup, null);
		L.RegVar("effect", get_effect, null);
		L.RegVar("guide", get_guide, null);
		L.RegVar("tiptop", get_tiptop, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// The traits are assigned after EndEnum, so generic ToLua code handling a WindowLayer.Type
		// uses CheckType and Push below.
		TypeTraits<WindowLayer.Type>.Check = CheckType;
        StackTraits<WindowLayer.Type>.Push = Push;
	}

	static void Push(IntPtr L, WindowLayer.Type arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		// The check passes only when TypeChecker.CheckEnumType accepts the value at pos as this
		// enum.
		return TypeChecker.CheckEnumType(typeof(WindowLayer.Type), L, pos);
	}

	/// <summary>
	/// Each getter reads nothing from the stack, pushes one enum constant and returns 1 for that
	/// single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scene(IntPtr L)
	{
		ToLua.Push(L, WindowLayer.Type.scene);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scenecontrol(IntPtr L)
	{
		ToLua.Push(L, WindowLayer.Type.scenecontrol);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		ToLua.Push(L, WindowLayer.Type.name);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_worldname(IntPtr L)
	{
		ToLua.Push(L, WindowLayer.Type.worldname);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_flychar(IntPtr L)
	{
		ToLua.Push(L, WindowLayer.Type.flychar);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scenetop(IntPtr L)
	{
		ToLua.Push(L, WindowLayer.Type.scenetop);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mainui(IntPtr L)
	{
		ToLua.Push(L, WindowLayer.Type.mainui);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_popup(IntPtr L)
	{
		ToLua.Push(L, WindowLayer.Type.popup);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_abovepopup(IntPtr L)
	{
		ToLua.Push(L, WindowLayer.Type.abovepopup);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_midpopup(IntPtr L)
	{
		ToLua.Push(L, WindowLayer.Type.midpopup);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_toppopup(IntPtr L)
	{
		ToLua.Push(L, WindowLayer.Type.toppopup);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_effect(IntPtr L)
	{
		ToLua.Push(L, WindowLayer.Type.effect);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_guide(IntPtr L)
	{
		ToLua.Push(L, WindowLayer.Type.guide);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tiptop(IntPtr L)
	{
		ToLua.Push(L, WindowLayer.Type.tiptop);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives 0 for a value that cannot be converted to a number, and the int cast
		// truncates, so 3.7 becomes 3 and a string such as "abc" becomes 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		WindowLayer.Type o = (WindowLayer.Type)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
