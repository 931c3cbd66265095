/*
 * Exposes the GameStart MonoBehaviour to Lua scripts through the tolua binding layer. Register
 * runs against a LuaState and records each Lua-visible name together with a static callback. After
 * that, each Lua call lands in one of those callbacks, which reads its arguments from the Lua
 * stack, calls the matching GameStart member, pushes any result and returns how many values it
 * pushed. Static fields become Lua variables through getter and setter pairs, and a null setter
 * makes a name read-only. Every callback wraps its body in try/catch, so a .NET exception becomes
 * a Lua error instead of unwinding through native Lua code.
 */
using System;
using Object = UnityEngine.Object;

public class GameStartWrap
{
	/// <summary>
	/// Called once per LuaState to publish GameStart; until it runs, Lua code cannot see any of
	/// these names.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass names UnityEngine.MonoBehaviour as the base type, and EndClass closes the
		// class, so every RegFunction, RegConstant and RegVar call must stay between the two.
		L.BeginClass(typeof(GameStart), typeof(UnityEngine.MonoBehaviour), "GameStart");
		L.RegFunction("GetCodeVersion", GetCodeVersion);
		L.RegFunction("GetServerCfgURL", GetServerCfgURL);
		L.RegFunction("EnterGame", EnterGame);
		L.RegFunction("GetServerRootXMLInfo", GetServerRootXMLInfo);
		L.RegFunction("GetApkXMLInfo", GetApkXMLInfo);
		L.RegFunction("GetServerRootXMLMap", GetServerRootXMLMap);
		L.RegFunction("LoadFileForm", LoadFileForm);
		L.RegFunction("GetServerUrl", GetServerUrl);
		L.RegFunction("ReadFile", ReadFile);
		L.RegFunction("SaveFile", SaveFile);
		L.RegFunction("ShowErrorInfo", ShowErrorInfo);
		L.RegFunction("Invoke", Invoke);
		L.RegFunction("ReportException", ReportException);
		L.RegFunction("SetBuglyUserId", SetBuglyUserId);
		L.RegFunction("SetWantsToQuitCallback", SetWantsToQuitCallback);
		L.RegFunction("QuitGame", QuitGame);
		// __eq and __tostring are Lua metamethods, so == and tostring() applied to GameStart
		// userdata are routed to these two callbacks.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		
		// Publishes a fixed number that Lua can read; no setter is registered for it.
		L.RegConstant("CODE_MIX_MARK", 0.0);
		
		// A null setter makes MD5_DIR_LOCAL, MD5_DIR_NEWEST, isClipPackage and _localMD5Version
		// read-only from Lua; every other var in this list has both a getter and a setter.
		L.RegVar("MD5_DIR_LOCAL", get_MD5_DIR_LOCAL, null);
		L.RegVar("MD5_DIR_NEWEST", get_MD5_DIR_NEWEST, null);
		L.RegVar("LOCAL_MD5_ZIP", get_LOCAL_MD5_ZIP, set_LOCAL_MD5_ZIP);
		L.RegVar("NEWEST_MD5_ZIP", get_NEWEST_MD5_ZIP, set_NEWEST_MD5_ZIP);
		L.RegVar("LOCAL_MD5_FILE", get_LOCAL_MD5_FILE, set_LOCAL_MD5_FILE);
		L.RegVar("NEWEST_MD5_FILE", get_NEWEST_MD5_FILE, set_NEWEST_MD5_FILE);
		L.RegVar("LOAD_INDEX_FILE", get_LOAD_INDEX_FILE, set_LOAD_INDEX_FILE);
		L.RegVar("LocalMD5ZipFilePath", get_LocalMD5ZipFilePath, set_LocalMD5ZipFilePath);
		L.RegVar("ServerMD5ZipFilePath", get_ServerMD5ZipFilePath, set_ServerMD5ZipFilePath);
		L.RegVar("LocalMD5FilePath", get_LocalMD5FilePath, set_LocalMD5FilePath);
		L.RegVar("ServerMD5FilePath", get_ServerMD5FilePath, set_ServerMD5FilePath);
		L.RegVar("LoadIndexFilePath", get_LoadIndexFilePath, set_LoadIndexFilePath);
		L.RegVar("allowDownloadBy3G", get_allowDownloadBy3G, set_allowDownloadBy3G);
		L.RegVar("serverRootXML", get_serverRootXML, set_serverRootXML);
		// instance is a static field, so reading or writing it from Lua affects the single shared
		// GameStart reference, not any particular receiver.
		L.RegVar("instance", get_instance, set_instance);
		L.RegVar("ApkVersionName", get_ApkVersionName, set_ApkVersionName);
		L.RegVar("IS_IN_EXAMINE", get_IS_IN_EXAMINE, set_IS_IN_EXAMINE);
		L.RegVar("StartCoroutineGlobal", get_StartCoroutineGlobal, set_StartCoroutineGlobal);
		L.RegVar("luaState", get_luaState, set_luaState);
		L.RegVar("wantsToQuitCallback", get_wantsToQuitCallback, set_wantsToQuitCallback);
		L.RegVar("isClipPackage", get_isClipPackage, null);
		// _localMD5Version is the only per-object var here; its getter reads the receiver from the
		// stack, while every other var is static on GameStart.
		L.RegVar("_localMD5Version", get__localMD5Version, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the static method be handed to native Lua as a callback on ahead-of-time
	/// compiled platforms; every callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetCodeVersion(IntPtr L)
	{
		try
		{
			// Any call that passes arguments is rejected; the returned 1 tells Lua that exactly
			// one value, the pushed integer, is on the stack.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			int o = GameStart.GetCodeVersion();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			// toluaL_exception turns the caught exception into a Lua error; its return value
			// becomes the callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetServerCfgURL(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = GameStart.GetServerCfgURL();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int EnterGame(IntPtr L)
	{
		try
		{
			// The overload is chosen by stack size, and the GameStart receiver occupies one slot,
			// so obj:EnterGame() gives a count of 1 and obj:EnterGame(true) gives 2.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// CheckObject validates that slot 1 really holds a GameStart before the cast, so a
				// wrong receiver fails here rather than inside EnterGame.
				GameStart obj = (GameStart)LuaInterface.ToLua.CheckObject<GameStart>(L, 1);
				obj.EnterGame();
				return 0;
			}
			else if (count == 2)
			{
				GameStart obj = (GameStart)LuaInterface.ToLua.CheckObject<GameStart>(L, 1);
				// The flag comes from slot 2 because slot 1 is the receiver.
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.EnterGame(arg0);
				return 0;
			}
			else
			{
				// Any other count, for example 0 or 3, raises a Lua error naming the method
				// instead of guessing an overload.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GameStart.EnterGame");
			}
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetServerRootXMLInfo(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required and are passed through in order; the returned
			// string is pushed as the single result.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			string o = GameStart.GetServerRootXMLInfo(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetApkXMLInfo(IntPtr L)
	{
		try
		{
			// Follows the same two-string, one-string-result shape as GetServerRootXMLInfo.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			string o = GameStart.GetApkXMLInfo(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetServerRootXMLMap(IntPtr L)
	{
		try
		{
			// Takes one string and returns one string; there is no receiver because the method is
			// static.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string o = GameStart.GetServerRootXMLMap(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadFileForm(IntPtr L)
	{
		try
		{
			// Five slots are the receiver plus four arguments, so obj:LoadFileForm(a, b, c, d) is
			// the only accepted shape.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			GameStart obj = (GameStart)LuaInterface.ToLua.CheckObject<GameStart>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Slot 3 is converted to an Action<float,int>, letting Lua pass a function as the
			// callback; slots 4 and 5 must hold RefString and RefBytes objects that LoadFileForm
			// receives.
			Action<float,int> arg1 = (Action<float,int>)LuaInterface.ToLua.CheckDelegate<Action<float,int>>(L, 3);
			RefString arg2 = (RefString)LuaInterface.ToLua.CheckObject<RefString>(L, 4);
			RefBytes arg3 = (RefBytes)LuaInterface.ToLua.CheckObject<RefBytes>(L, 5);
			// Pushes the returned IEnumerator to Lua without stepping it; the caller has to drive
			// it, for example as a coroutine.
			System.Collections.IEnumerator o = obj.LoadFileForm(arg0, arg1, arg2, arg3);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetServerUrl(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Static and argument-free; the current URL string is pushed as one value.
			string o = GameStart.GetServerUrl();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadFile(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// One path string goes in, and the byte array result is pushed back as a single value.
			byte[] o = GameStart.ReadFile(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SaveFile(IntPtr L)
	{
		try
		{
			// The argument order is bytes, then a string, then a boolean; the string that SaveFile
			// returns is the one value handed back to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// CheckByteBuffer reads slot 1 as a byte array, so Lua must pass a buffer value here
			// rather than a table of numbers.
			byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			string o = GameStart.SaveFile(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowErrorInfo(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// Slot 2 is converted to an Action so that Lua can supply a function for
			// GameStart.ShowErrorInfo; nothing is pushed, hence the return of 0.
			Action arg1 = (Action)LuaInterface.ToLua.CheckDelegate<Action>(L, 2);
			GameStart.ShowErrorInfo(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Invoke(IntPtr L)
	{
		try
		{
			// Two unrelated overloads share this Lua name: a count of 1 selects the static
			// GameStart.Invoke(Action), and a count of 3 selects the instance Invoke(string,
			// float) with the receiver in slot 1.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// With one slot there is no receiver, so the single argument must convert to an
				// Action.
				Action arg0 = (Action)LuaInterface.ToLua.CheckDelegate<Action>(L, 1);
				GameStart.Invoke(arg0);
				return 0;
			}
			else if (count == 3)
			{
				GameStart obj = (GameStart)LuaInterface.ToLua.CheckObject<GameStart>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// Lua numbers arrive as double and are narrowed to float, so a delay such as 0.1
				// is passed as the nearest float value.
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.Invoke(arg0, arg1);
				return 0;
			}
			else
			{
				// Counts of 0, 2 or more than 3 end here with a Lua error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GameStart.Invoke");
			}
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReportException(IntPtr L)
	{
		try
		{
			// Takes three strings in order and pushes nothing back, so the callback returns 0.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			string arg2 = LuaInterface.ToLua.CheckString(L, 3);
			GameStart.ReportException(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetBuglyUserId(IntPtr L)
	{
		try
		{
			// Takes one string and returns no values to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			GameStart.SetBuglyUserId(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetWantsToQuitCallback(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The Lua function is wrapped in a Func<bool> before it reaches GameStart; the
			// wantsToQuitCallback var exposes the same delegate type.
			Func<bool> arg0 = (Func<bool>)LuaInterface.ToLua.CheckDelegate<Func<bool>>(L, 1);
			GameStart.SetWantsToQuitCallback(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int QuitGame(IntPtr L)
	{
		try
		{
			// Takes no arguments and returns no values to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			GameStart.QuitGame();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject, unlike CheckObject, does not enforce a type, so either side may be nil.
			// The cast to UnityEngine.Object then lets Unity's overloaded == decide, under which a
			// destroyed object compares equal to nil; a non-Object value makes the cast throw, and
			// that lands in the catch.
			Object arg0 = (Object)LuaInterface.ToLua.ToObject(L, 1);
			Object arg1 = (Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			// The comparison result is pushed as a Lua boolean, so == in Lua gets a proper true or
			// false.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MD5_DIR_LOCAL(IntPtr L)
	{
		try
		{
			// Static getters ignore the stack contents and push the field's current value; each
			// single push is matched by returning 1.
			LuaInterface.LuaDLL.lua_pushstring(L, GameStart.MD5_DIR_LOCAL);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MD5_DIR_NEWEST(IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, GameStart.MD5_DIR_NEWEST);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LOCAL_MD5_ZIP(IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, GameStart.LOCAL_MD5_ZIP);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_NEWEST_MD5_ZIP(IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, GameStart.NEWEST_MD5_ZIP);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LOCAL_MD5_FILE(IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, GameStart.LOCAL_MD5_FILE);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_NEWEST_MD5_FILE(IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, GameStart.NEWEST_MD5_FILE);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LOAD_INDEX_FILE(IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, GameStart.LOAD_INDEX_FILE);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LocalMD5ZipFilePath(IntPtr L)
	{
		try
		{
			// Reads whatever the matching setter, or C# code, last stored, so Lua sees changes
			// made on either side.
			LuaInterface.LuaDLL.lua_pushstring(L, GameStart.LocalMD5ZipFilePath);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ServerMD5ZipFilePath(IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, GameStart.ServerMD5ZipFilePath);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LocalMD5FilePath(IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, GameStart.LocalMD5FilePath);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ServerMD5FilePath(IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, GameStart.ServerMD5FilePath);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LoadIndexFilePath(IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, GameStart.LoadIndexFilePath);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_allowDownloadBy3G(IntPtr L)
	{
		try
		{
			// Boolean fields go through lua_pushboolean, so Lua receives true or false rather than
			// a number.
			LuaInterface.LuaDLL.lua_pushboolean(L, GameStart.allowDownloadBy3G);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_serverRootXML(IntPtr L)
	{
		try
		{
			// serverRootXML and luaState are pushed with PushObject, while instance,
			// StartCoroutineGlobal and wantsToQuitCallback use the Push overloads for their types.
			LuaInterface.ToLua.PushObject(L, GameStart.serverRootXML);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_instance(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, GameStart.instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ApkVersionName(IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, GameStart.ApkVersionName);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IS_IN_EXAMINE(IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, GameStart.IS_IN_EXAMINE);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_StartCoroutineGlobal(IntPtr L)
	{
		try
		{
			// Pushes the stored delegate back to Lua, which may be one that
			// set_StartCoroutineGlobal built from a Lua function.
			LuaInterface.ToLua.Push(L, GameStart.StartCoroutineGlobal);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_luaState(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, GameStart.luaState);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_wantsToQuitCallback(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, GameStart.wantsToQuitCallback);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isClipPackage(IntPtr L)
	{
		try
		{
			// isClipPackage has a getter only, so Lua can read it but never change it.
			LuaInterface.LuaDLL.lua_pushboolean(L, GameStart.isClipPackage);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get__localMD5Version(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver to toluaL_exception
		// together with the nil-index message.
		object o = null;
		try
		{
			// Slot 1 holds the object being indexed. A nil receiver makes the field access throw,
			// and a receiver of another type makes the cast throw, so both cases reach the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((GameStart)o)._localMD5Version;
			// The int field is pushed as a Lua integer, giving one result.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _localMD5Version on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_LOCAL_MD5_ZIP(IntPtr L)
	{
		try
		{
			// In a setter, slot 1 holds the table or object being indexed and slot 2 holds the
			// assigned value. CheckString validates that value before the static field changes, so
			// a failed check leaves the old value in place.
			GameStart.LOCAL_MD5_ZIP = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_NEWEST_MD5_ZIP(IntPtr L)
	{
		try
		{
			// Same slot-2 rule as the other string setters; the new value takes effect for every
			// later reader of the static field.
			GameStart.NEWEST_MD5_ZIP = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_LOCAL_MD5_FILE(IntPtr L)
	{
		try
		{
			GameStart.LOCAL_MD5_FILE = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_NEWEST_MD5_FILE(IntPtr L)
	{
		try
		{
			GameStart.NEWEST_MD5_FILE = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_LOAD_INDEX_FILE(IntPtr L)
	{
		try
		{
			GameStart.LOAD_INDEX_FILE = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_LocalMD5ZipFilePath(IntPtr L)
	{
		try
		{
			// Like each path setter here, this overwrites the stored path, and GameStart code that
			// reads the field afterwards sees the Lua-supplied value.
			GameStart.LocalMD5ZipFilePath = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ServerMD5ZipFilePath(IntPtr L)
	{
		try
		{
			GameStart.ServerMD5ZipFilePath = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_LocalMD5FilePath(IntPtr L)
	{
		try
		{
			GameStart.LocalMD5FilePath = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ServerMD5FilePath(IntPtr L)
	{
		try
		{
			GameStart.ServerMD5FilePath = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_LoadIndexFilePath(IntPtr L)
	{
		try
		{
			GameStart.LoadIndexFilePath = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_allowDownloadBy3G(IntPtr L)
	{
		try
		{
			// luaL_checkboolean reads slot 2 as a boolean before the assignment.
			GameStart.allowDownloadBy3G = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_serverRootXML(IntPtr L)
	{
		try
		{
			// CheckObject<CustomXmlDoc> verifies the type of the slot-2 value before the static
			// field is replaced.
			GameStart.serverRootXML = (CustomXmlDoc)LuaInterface.ToLua.CheckObject<CustomXmlDoc>(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_instance(IntPtr L)
	{
		try
		{
			// Replacing instance from Lua swaps the shared GameStart reference that get_instance
			// and other static readers return.
			GameStart.instance = (GameStart)LuaInterface.ToLua.CheckObject<GameStart>(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ApkVersionName(IntPtr L)
	{
		try
		{
			// ApkVersionName can be overwritten from Lua, so code that reads it later gets
			// whatever string was last assigned.
			GameStart.ApkVersionName = LuaInterface.ToLua.CheckString(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_IS_IN_EXAMINE(IntPtr L)
	{
		try
		{
			// The boolean from slot 2 replaces the static flag directly, with no further check.
			GameStart.IS_IN_EXAMINE = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_StartCoroutineGlobal(IntPtr L)
	{
		try
		{
			// The Lua function in slot 2 becomes a Func<IEnumerator, Coroutine> stored in a static
			// field, so later calls to StartCoroutineGlobal run that Lua function.
			GameStart.StartCoroutineGlobal = (Func<System.Collections.IEnumerator, UnityEngine.Coroutine>)LuaInterface.ToLua.CheckDelegate<Func<System.Collections.IEnumerator, UnityEngine.Coroutine>>(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_luaState(IntPtr L)
	{
		try
		{
			// Slot 2 must hold a LuaState object; it replaces the static reference returned by
			// get_luaState.
			GameStart.luaState = (LuaInterface.LuaState)LuaInterface.ToLua.CheckObject<LuaInterface.LuaState>(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_wantsToQuitCallback(IntPtr L)
	{
		try
		{
			// Uses the same delegate conversion as SetWantsToQuitCallback but writes the field
			// directly instead of calling that method.
			GameStart.wantsToQuitCallback = (Func<bool>)LuaInterface.ToLua.CheckDelegate<Func<bool>>(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

}
