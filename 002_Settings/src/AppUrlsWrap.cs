/*
 * Binds the static members of AppUrls to Lua under the name AppUrls. Methods become Lua functions,
 * and static fields become Lua variables whose reads and writes go through the get_ and set_
 * callbacks. A field registered with a null setter is read-only from Lua. releaseVersionCdnPath
 * and pioneerVersionCdnPath are registered without a getter, so Lua can assign them but not read
 * them. Each callback takes its arguments from the Lua stack, forwards them to AppUrls, pushes any
 * result and returns the count of values pushed; an exception becomes a Lua error.
 */
using System;
using LuaInterface;

public class AppUrlsWrap
{
	public static void Register(LuaState L)
	{
		// With System.Object as the base there is no Unity base binding, and an instance is a
		// plain C# object made through New.
		L.BeginClass(typeof(AppUrls), typeof(System.Object), "AppUrls");
		L.RegFunction("InitVersionCdnPath", new LuaCSFunction(InitVersionCdnPath));
		L.RegFunction("GetResCdnUrlByVersion", new LuaCSFunction(GetResCdnUrlByVersion));
		L.RegFunction("GetBundleCdnUrl_ByHash", new LuaCSFunction(GetBundleCdnUrl_ByHash));
		L.RegFunction("ConcatFileProtocol", new LuaCSFunction(ConcatFileProtocol));
		L.RegFunction("New", new LuaCSFunction(_CreateAppUrls));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null getter or setter in RegVar leaves that direction unavailable from Lua;
		// FILE_PROTOCOL has both, so Lua can read and assign it.
		L.RegVar("FILE_PROTOCOL", new LuaCSFunction(get_FILE_PROTOCOL), new LuaCSFunction(set_FILE_PROTOCOL));
		L.RegVar("persistentDataPath", new LuaCSFunction(get_persistentDataPath), null);
		L.RegVar("NEW_RES_PATH", new LuaCSFunction(get_NEW_RES_PATH), new LuaCSFunction(set_NEW_RES_PATH));
		L.RegVar("hotUpdateFilePath", new LuaCSFunction(get_hotUpdateFilePath), null);
		L.RegVar("streamingAssetsPath", new LuaCSFunction(get_streamingAssetsPath), null);
		L.RegVar("streamingWWWPath", new LuaCSFunction(get_streamingWWWPath), null);
		L.RegVar("streamingLoadFromFilePath", new LuaCSFunction(get_streamingLoadFromFilePath), null);
		L.RegVar("hotUpdateDepTableFilePath", new LuaCSFunction(get_hotUpdateDepTableFilePath), null);
		L.RegVar("serverCfgCdnPath", new LuaCSFunction(get_serverCfgCdnPath), new LuaCSFunction(set_serverCfgCdnPath));
		// No getter is registered, so Lua can write this path but cannot read it back through the
		// binding.
		L.RegVar("releaseVersionCdnPath", null, new LuaCSFunction(set_releaseVersionCdnPath));
		L.RegVar("pioneerVersionCdnPath", null, new LuaCSFunction(set_pioneerVersionCdnPath));
		L.RegVar("KEY_IS_PIONEER", new LuaCSFunction(get_KEY_IS_PIONEER), new LuaCSFunction(set_KEY_IS_PIONEER));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitVersionCdnPath(IntPtr L)
	{
		try
		{
			// The call takes no arguments; passing any makes the count check raise a Lua error
			// before AppUrls is called.
			ToLua.CheckArgsCount(L, 0);
			AppUrls.InitVersionCdnPath();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetResCdnUrlByVersion(IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count alone. Two arguments select the
			// two-parameter form, three add a boolean, and any other count falls through to the
			// throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// The cast truncates, so a Lua value of 12.0 or 12.9 is passed as 12.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				string o = AppUrls.GetResCdnUrlByVersion(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Types are checked only after the count has chosen this overload, so a wrong type
				// in slot 3 fails the call instead of falling back to the two-argument form.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				string o = AppUrls.GetResCdnUrlByVersion(arg0, arg1, arg2);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				// luaL_throw raises the Lua error, and its return value is what the callback hands
				// back.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AppUrls.GetResCdnUrlByVersion");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBundleCdnUrl_ByHash(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string o = AppUrls.GetBundleCdnUrl_ByHash(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConcatFileProtocol(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The call takes exactly one string, and the combined string is pushed as the single
			// return value.
			string arg0 = ToLua.CheckString(L, 1);
			string o = AppUrls.ConcatFileProtocol(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAppUrls(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// New takes no arguments; the instance is pushed with PushObject as userdata.
			AppUrls obj = new AppUrls();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FILE_PROTOCOL(IntPtr L)
	{
		try
		{
			// Static getters ignore the stack and push the field's current value, so every Lua
			// read reflects the latest C# assignment.
			LuaDLL.lua_pushstring(L, AppUrls.FILE_PROTOCOL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FILE_PROTOCOL(IntPtr L)
	{
		try
		{
			// Setters read slot 2 because slot 1 holds the table or object being indexed when Lua
			// assigns a field.
			string arg0 = ToLua.CheckString(L, 2);
			AppUrls.FILE_PROTOCOL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_persistentDataPath(IntPtr L)
	{
		try
		{
			// No setter is registered for persistentDataPath, so Lua can read it but cannot assign
			// it through this binding.
			LuaDLL.lua_pushstring(L, AppUrls.persistentDataPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NEW_RES_PATH(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppUrls.NEW_RES_PATH);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NEW_RES_PATH(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			AppUrls.NEW_RES_PATH = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hotUpdateFilePath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppUrls.hotUpdateFilePath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_streamingAssetsPath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppUrls.streamingAssetsPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_streamingWWWPath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppUrls.streamingWWWPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_streamingLoadFromFilePath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppUrls.streamingLoadFromFilePath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hotUpdateDepTableFilePath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppUrls.hotUpdateDepTableFilePath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_serverCfgCdnPath(IntPtr L)
	{
		try
		{
			// serverCfgCdnPath is both readable and writable from Lua, unlike the two version
			// paths below, which can only be written.
			LuaDLL.lua_pushstring(L, AppUrls.serverCfgCdnPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_serverCfgCdnPath(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			AppUrls.serverCfgCdnPath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_releaseVersionCdnPath(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			AppUrls.releaseVersionCdnPath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pioneerVersionCdnPath(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			AppUrls.pioneerVersionCdnPath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KEY_IS_PIONEER(IntPtr L)
	{
		try
		{
			// The key is pushed as a string, and Lua can both read and reassign it.
			LuaDLL.lua_pushstring(L, AppUrls.KEY_IS_PIONEER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KEY_IS_PIONEER(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			AppUrls.KEY_IS_PIONEER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
