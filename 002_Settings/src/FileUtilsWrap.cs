/*
 * Exposes the FileUtils file and directory helpers to Lua, plus a no-argument constructor bound as
 * New. The helpers are static, so Lua calls them without an instance. Each callback checks its
 * stack arguments, calls FileUtils, pushes any result and returns the count of pushed values; C#
 * exceptions become Lua errors. SaveFile and CopyDirectory are overloaded. They pick a C# overload
 * from the argument count and, for SaveFile, from the first argument's type.
 */
using System;
using LuaInterface;

public class FileUtilsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FileUtils), typeof(System.Object), "FileUtils");
		L.RegFunction("SaveFile", new LuaCSFunction(SaveFile));
		L.RegFunction("ReadAllString", new LuaCSFunction(ReadAllString));
		L.RegFunction("CreateDirectory", new LuaCSFunction(CreateDirectory));
		L.RegFunction("ExistsDir", new LuaCSFunction(ExistsDir));
		L.RegFunction("ExistsFile", new LuaCSFunction(ExistsFile));
		L.RegFunction("CopyDirectory", new LuaCSFunction(CopyDirectory));
		L.RegFunction("FileReadAllBytes", new LuaCSFunction(FileReadAllBytes));
		L.RegFunction("New", new LuaCSFunction(_CreateFileUtils));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SaveFile(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, and overload selection depends
			// on it.
			int count = LuaDLL.lua_gettop(L);

			// Branches are tried in order and the first match wins. With two arguments, a byte
			// array first goes to the byte overload and two strings go to the string overload. Any
			// other shape falls through to the invalid-arguments error.
			if (count == 2 && TypeChecker.CheckTypes<byte[], string>(L, 1))
			{
				byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				string o = FileUtils.SaveFile(arg0, arg1);
				// The string returned by SaveFile is pushed as the single Lua result, hence the
				// return of 1.
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, string>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				string o = FileUtils.SaveFile(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: FileUtils.SaveFile");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadAllString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			string o = FileUtils.ReadAllString(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateDirectory(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			FileUtils.CreateDirectory(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExistsDir(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			bool o = FileUtils.ExistsDir(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExistsFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			bool o = FileUtils.ExistsFile(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyDirectory(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is chosen by count alone: two arguments call the two-parameter
			// CopyDirectory, three call the three-parameter one, and anything else raises an
			// error. CheckString still rejects arguments that are not strings.
			if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				FileUtils.CopyDirectory(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				FileUtils.CopyDirectory(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: FileUtils.CopyDirectory");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FileReadAllBytes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			byte[] o = FileUtils.FileReadAllBytes(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFileUtils(IntPtr L)
	{
		try
		{
			// New takes no arguments, so CheckArgsCount raises a Lua error if any are passed.
			ToLua.CheckArgsCount(L, 0);
			FileUtils obj = new FileUtils();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
