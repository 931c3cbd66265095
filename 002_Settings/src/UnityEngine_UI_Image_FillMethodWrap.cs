/*
 * Exposes Image.FillMethod to Lua as an enum table named FillMethod. Its five members, Horizontal,
 * Vertical, Radial90, Radial180 and Radial360, are read through getters with no setter. IntToEnum
 * converts a number. After EndEnum, Register stores CheckType and Push as the traits delegates for
 * this enum type.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_Image_FillMethodWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.UI.Image.FillMethod), "FillMethod");
		L.RegVar("Horizontal", new LuaCSFunction(get_Horizontal), null);
		L.RegVar("Vertical", new LuaCSFunction(get_Vertical), null);
		L.RegVar("Radial90", new LuaCSFunction(get_Radial90), null);
		L.RegVar("Radial180", new LuaCSFunction(get_Radial180), null);
		L.RegVar("Radial360", new LuaCSFunction(get_Radial360), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		TypeTraits<UnityEngine.UI.Image.FillMethod>.Check = CheckType;
		StackTraits<UnityEngine.UI.Image.FillMethod>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.UI.Image.FillMethod arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.UI.Image.FillMethod), L, pos);
	}

	/// <summary>
	/// Pushes FillMethod.Horizontal and returns 1, the number of results Lua receives; the four
	/// getters after it work the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Horizontal(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Image.FillMethod.Horizontal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Vertical(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Image.FillMethod.Vertical);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Radial90(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Image.FillMethod.Radial90);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Radial180(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Image.FillMethod.Radial180);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Radial360(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.Image.FillMethod.Radial360);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The cast truncates a fractional argument, so 3.7 yields 3. The enum cast that follows
		// passes numbers with no named member through unchanged.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.UI.Image.FillMethod o = (UnityEngine.UI.Image.FillMethod)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
