/*
 * Exposes LabelTypeConfig's static members Init, PatchDefaultType, PatchOrNewType and
 * IsTypeHasConfig to Lua, plus a New constructor. Because these members are static, there is no
 * instance on the stack and arguments start at index 1. Lua therefore calls them with a dot, for
 * example LabelTypeConfig.PatchOrNewType(3, tbl). Each wrapper checks the exact argument count
 * before it forwards the call.
 */
using System;
using LuaInterface;

public class LabelTypeConfigWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LabelTypeConfig), typeof(System.Object), "LabelTypeConfig");
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("PatchDefaultType", new LuaCSFunction(PatchDefaultType));
		L.RegFunction("PatchOrNewType", new LuaCSFunction(PatchOrNewType));
		L.RegFunction("IsTypeHasConfig", new LuaCSFunction(IsTypeHasConfig));
		L.RegFunction("New", new LuaCSFunction(_CreateLabelTypeConfig));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Zero arguments are required, so passing anything to Init raises a Lua error before
			// LabelTypeConfig.Init runs.
			ToLua.CheckArgsCount(L, 0);
			LabelTypeConfig.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PatchDefaultType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckLuaTable raises an error unless argument 1 is a Lua table. The table is then
			// handed to PatchDefaultType as a LuaTable.
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 1);
			LabelTypeConfig.PatchDefaultType(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PatchOrNewType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The type id is truncated from the Lua number, so 3.0 and 3.7 both select type 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
			LabelTypeConfig.PatchOrNewType(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsTypeHasConfig(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The label type is checked with the non-generic CheckObject against
			// UILabel.LabelType, and the boolean result is pushed back to Lua.
			UILabel.LabelType arg0 = (UILabel.LabelType)ToLua.CheckObject(L, 1, typeof(UILabel.LabelType));
			bool o = LabelTypeConfig.IsTypeHasConfig(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLabelTypeConfig(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LabelTypeConfig obj = new LabelTypeConfig();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
