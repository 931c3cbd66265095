/*
 * Publishes DESUtils to Lua as a library of three static functions rather than a class, so Lua
 * calls them as DESUtils.Encrypt(...) and so on, without an instance. Each wrapper checks the
 * exact argument count, reads string arguments and pushes one result.
 */
using System;
using LuaInterface;

public class DESUtilsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("DESUtils");
		L.RegFunction("Encrypt", new LuaCSFunction(Encrypt));
		L.RegFunction("GetMD5HashValue", new LuaCSFunction(GetMD5HashValue));
		L.RegFunction("Decrypt", new LuaCSFunction(Decrypt));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Encrypt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			// Both strings are passed in the order given from Lua, and the returned string is
			// pushed back as is.
			string o = DESUtils.Encrypt(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMD5HashValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			uint o = DESUtils.GetMD5HashValue(arg0);
			// The uint hash is pushed as a Lua number, a double, which represents every uint value
			// exactly, up to 4294967295.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Decrypt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string o = DESUtils.Decrypt(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
