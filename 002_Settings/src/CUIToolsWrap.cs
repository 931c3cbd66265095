/*
 * Publishes CUITools as a static Lua library. BeginStaticLibs creates a table of functions with no
 * class, constructor or metamethods, and each function forwards to the matching static CUITools
 * method. AddChild resolves its overloads by argument count and types, while the other functions
 * check an exact count.
 */
using System;
using LuaInterface;

public class CUIToolsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("CUITools");
		L.RegFunction("AddChild", new LuaCSFunction(AddChild));
		L.RegFunction("TrySetActive", new LuaCSFunction(TrySetActive));
		L.RegFunction("TryParseHexColor", new LuaCSFunction(TryParseHexColor));
		L.RegFunction("MakeRectFitChildren", new LuaCSFunction(MakeRectFitChildren));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddChild(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument always selects the single-GameObject overload, and slot 1 must then be
			// a GameObject.
			if (count == 1)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				UnityEngine.GameObject o = CUITools.AddChild(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.GameObject, UnityEngine.GameObject>(L, 1))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
				UnityEngine.GameObject o = CUITools.AddChild(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Transform, UnityEngine.Transform>(L, 1))
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
				UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				UnityEngine.Transform o = CUITools.AddChild(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: CUITools.AddChild");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrySetActive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			CUITools.TrySetActive(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TryParseHexColor(IntPtr L)
	{
		try
		{
			// Two slots are required because the out Color takes the second position, but the
			// value in slot 2 is never read.
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			UnityEngine.Color arg1;
			bool o = CUITools.TryParseHexColor(arg0, out arg1);
			LuaDLL.lua_pushboolean(L, o);
			// Two values are returned, the success flag and the parsed color, so Lua writes local
			// ok, color = CUITools.TryParseHexColor(s, nil).
			ToLua.Push(L, arg1);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MakeRectFitChildren(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject<UnityEngine.RectTransform>(L, 1);
			// The boolean flag is required, so Lua must pass true or false explicitly.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			CUITools.MakeRectFitChildren(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
