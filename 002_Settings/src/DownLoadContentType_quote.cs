/*
 * Publishes the DownLoadContentType enum to Lua under that name. It adds a read-only getter for
 * each of the four members and an IntToEnum function, then installs Push and CheckType so that
 * generic ToLua marshalling can handle this type. The DownloadMgr wrapper checks values of this
 * type at argument 5 of its task methods.
 */
using Quote = LuaInterface.ToLua;
using System;

public class DownLoadContentTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every registration up to EndEnum goes into this enum's table. Passing null as the setter
		// leaves each member read-only from Lua.
		L.BeginEnum(typeof(DownLoadContentType), "DownLoadContentType");
		L.RegVar("DLCT_Get", get_DLCT_Get, null);
		L.RegVar("DLCT_AssetBundle", get_DLCT_AssetBundle, null);
		L.RegVar("DLCT_Texture", get_DLCT_Texture, null);
		L.RegVar("DLCT_Sound", get_DLCT_Sound, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks let generic checks and pushes of DownLoadContentType use the two small
		// functions below.
		LuaInterface.TypeTraits<DownLoadContentType>.Check = CheckType;
		LuaInterface.StackTraits<DownLoadContentType>.Push = Push;
	}

	static void Push(IntPtr L, DownLoadContentType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(DownLoadContentType), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DLCT_Get(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, DownLoadContentType.DLCT_Get);
		
		
		
		// Returning 1 tells Lua that one value was left on the stack.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DLCT_AssetBundle(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, DownLoadContentType.DLCT_AssetBundle);
		
		
		
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DLCT_Texture(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, DownLoadContentType.DLCT_Texture);
		
		
		
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DLCT_Sound(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, DownLoadContentType.DLCT_Sound);
		
		
		
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The cast truncates a fractional number toward zero, so 3.5 becomes 3.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// No range check is done, so an integer outside the declared members still produces an
		// enum value and is pushed as is.
		var o = (DownLoadContentType)arg0;
		LuaInterface.ToLua.Push(L,o);
		return 1;
	}
}
