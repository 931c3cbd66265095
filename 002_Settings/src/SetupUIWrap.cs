/*
 * Binds SetupUI's hint, progress and info-visibility methods, its constructor and its Instance
 * property for Lua. Each method callback expects the SetupUI object in slot 1, so Lua calls them
 * with colon syntax such as ui:SetHint(text), and the real arguments start at slot 2. None of
 * these methods hands a value back, so their callbacks return 0.
 */
using System;
using LuaInterface;

public class SetupUIWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SetupUI), typeof(System.Object), "SetupUI");
		L.RegFunction("SetHint", new LuaCSFunction(SetHint));
		L.RegFunction("SetHintWithSize", new LuaCSFunction(SetHintWithSize));
		L.RegFunction("SetProgress", new LuaCSFunction(SetProgress));
		L.RegFunction("BanshuInfoVisible", new LuaCSFunction(BanshuInfoVisible));
		L.RegFunction("New", new LuaCSFunction(_CreateSetupUI));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Instance gets a getter and a null setter, so Lua can read it but has no C# path for
		// assigning it.
		L.RegVar("Instance", new LuaCSFunction(get_Instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHint(IntPtr L)
	{
		try
		{
			// Two slots: the SetupUI receiver and the hint string.
			ToLua.CheckArgsCount(L, 2);
			SetupUI obj = (SetupUI)ToLua.CheckObject<SetupUI>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetHint(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHintWithSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			SetupUI obj = (SetupUI)ToLua.CheckObject<SetupUI>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The size numbers are truncated to int by the cast, so 12.7 becomes 12.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.SetHintWithSize(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetProgress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SetupUI obj = (SetupUI)ToLua.CheckObject<SetupUI>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// The third slot must be a boolean.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetProgress(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BanshuInfoVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SetupUI obj = (SetupUI)ToLua.CheckObject<SetupUI>(L, 1);
			// The visibility flag in slot 2 must be a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.BanshuInfoVisible(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSetupUI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			SetupUI obj = new SetupUI();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Reads SetupUI.Instance at call time and pushes it; no argument is inspected.
			ToLua.PushObject(L, SetupUI.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
