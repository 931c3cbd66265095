/*
 * Exposes the static Res.ResManagerLuaAPI calls to Lua as a table named ResManagerLuaAPI, with one
 * callback per call. Each callback reads its arguments from the Lua stack by position, checks
 * their count and types, and forwards them to the matching C# method. It then pushes any result
 * back onto the stack. The returned int tells Lua how many results were pushed, and each C#
 * exception is caught and turned into a Lua error. IsResExist, SetDepentResType and
 * SetDepentResFormat pick an overload from the argument count, while the other callbacks require
 * an exact count.
 */
using System;
using LuaInterface;

public class Res_ResManagerLuaAPIWrap
{
	/// <summary>
	/// BeginStaticLibs opens the ResManagerLuaAPI table and EndStaticLibs closes it, so any new
	/// RegFunction call must sit between them to land in that table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("ResManagerLuaAPI");
		L.RegFunction("SetABLoadAssetAddRef", SetABLoadAssetAddRef);
		L.RegFunction("InitCallback", InitCallback);
		L.RegFunction("IsResExist", IsResExist);
		L.RegFunction("SetDepentResType", SetDepentResType);
		L.RegFunction("SetDepentResFormat", SetDepentResFormat);
		L.RegFunction("Load", Load);
		L.RegFunction("ReleaseRes", ReleaseRes);
		L.RegFunction("PrintCache", PrintCache);
		L.RegFunction("IsResLoadFinished", IsResLoadFinished);
		L.RegFunction("LoadManifest", LoadManifest);
		L.RegFunction("GetManifest", GetManifest);
		L.RegFunction("CollectUnusedRes", CollectUnusedRes);
		L.RegFunction("CollectEasyRes", CollectEasyRes);
		L.RegFunction("IsResUseEditorLoader", IsResUseEditorLoader);
		L.RegFunction("CSharpGC", CSharpGC);
		L.EndStaticLibs();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as one handed to native code, which the Lua VM calls
	/// through the LuaCSFunction signature.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetABLoadAssetAddRef(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless exactly one argument was passed, and
			// luaL_checkboolean rejects a non-boolean in slot 1.
			ToLua.CheckArgsCount(L, 1);
			bool value = LuaDLL.luaL_checkboolean(L, 1);
			Res.ResManagerLuaAPI.SetABLoadAssetAddRef(value);
			// Zero means no values are returned to the Lua caller.
			return 0;
		}
		catch (Exception e)
		{
			// Converting the exception to a Lua error keeps it from unwinding through the native
			// Lua frames that called this method.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both slots must hold Lua functions, and the two references are handed to
			// InitCallback in argument order.
			LuaFunction luaFunction = ToLua.CheckLuaFunction(L, 1);
			LuaFunction luaFunction2 = ToLua.CheckLuaFunction(L, 2);
			Res.ResManagerLuaAPI.InitCallback(luaFunction, luaFunction2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsResExist(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments, and that count selects the overload.
			int num = LuaDLL.lua_gettop(L);
			Res.ResType resType;
			string _name;
			string _srcName;
			if (num == 2)
			{
				resType = (Res.ResType)(object)ToLua.CheckObject(L, 1, typeof(Res.ResType));
				_name = ToLua.CheckString(L, 2);
				// In the two-argument form the source name is null, so IsResExist(UI, "a") becomes
				// IsResExist(UI, "a", null).
				bool value = Res.ResManagerLuaAPI.IsResExist(resType, _name, null);
				LuaDLL.lua_pushboolean(L, value);
				return 1;
			}
			if (num == 3)
			{
				resType = (Res.ResType)(object)ToLua.CheckObject(L, 1, typeof(Res.ResType));
				_name = ToLua.CheckString(L, 2);
				_srcName = ToLua.CheckString(L, 3);
				bool value2 = Res.ResManagerLuaAPI.IsResExist(resType, _name, _srcName);
				LuaDLL.lua_pushboolean(L, value2);
				return 1;
			}
			// Any other count, such as 1 or 4, ends in a Lua error that names the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Res.ResManagerLuaAPI.IsResExist");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDepentResType(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			string _resType;
			Res.ResType _depentResType;
			if (num == 2)
			{
				_resType = ToLua.CheckString(L, 1);
				_depentResType = (Res.ResType)(object)ToLua.CheckObject(L, 2, typeof(Res.ResType));
				// Without a third argument the callback is passed as null.
				Res.ResManagerLuaAPI.SetDepentResType(_resType, _depentResType, null);
				return 0;
			}
			if (num == 3)
			{
				_resType = ToLua.CheckString(L, 1);
				_depentResType = (Res.ResType)(object)ToLua.CheckObject(L, 2, typeof(Res.ResType));
				// CheckDelegate turns the Lua value in slot 3 into a ResTypeConfigCallback
				// delegate.
				Res.ResTypeConfig.ResTypeConfigCallback callback = (Res.ResTypeConfig.ResTypeConfigCallback)(object)ToLua.CheckDelegate<Res.ResTypeConfig.ResTypeConfigCallback>(L, 3);
				Res.ResManagerLuaAPI.SetDepentResType(_resType, _depentResType, callback);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Res.ResManagerLuaAPI.SetDepentResType");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDepentResFormat(IntPtr L)
	{
		try
		{
			// Follows the same two-or-three-argument dispatch as SetDepentResType, with a
			// ResFormat and a ResFormatConfigCallback instead.
			int num = LuaDLL.lua_gettop(L);
			string _resType;
			Res.ResFormat _depentResFormat;
			if (num == 2)
			{
				_resType = ToLua.CheckString(L, 1);
				_depentResFormat = (Res.ResFormat)(object)ToLua.CheckObject(L, 2, typeof(Res.ResFormat));
				Res.ResManagerLuaAPI.SetDepentResFormat(_resType, _depentResFormat, null);
				return 0;
			}
			if (num == 3)
			{
				_resType = ToLua.CheckString(L, 1);
				_depentResFormat = (Res.ResFormat)(object)ToLua.CheckObject(L, 2, typeof(Res.ResFormat));
				Res.ResFormatConfig.ResFormatConfigCallback callback = (Res.ResFormatConfig.ResFormatConfigCallback)(object)ToLua.CheckDelegate<Res.ResFormatConfig.ResFormatConfigCallback>(L, 3);
				Res.ResManagerLuaAPI.SetDepentResFormat(_resType, _depentResFormat, callback);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Res.ResManagerLuaAPI.SetDepentResFormat");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Load(IntPtr L)
	{
		try
		{
			// All six arguments are required, in the order name, type, format, priority, add-ref
			// flag, ignore-size flag.
			ToLua.CheckArgsCount(L, 6);
			string _name = ToLua.CheckString(L, 1);
			Res.ResType resType = (Res.ResType)(object)ToLua.CheckObject(L, 2, typeof(Res.ResType));
			Res.ResFormat resFormat = (Res.ResFormat)(object)ToLua.CheckObject(L, 3, typeof(Res.ResFormat));
			// luaL_checknumber yields a double, and the int cast truncates toward zero, so 2.9
			// becomes 2 and -1.5 becomes -1.
			int priority = (int)LuaDLL.luaL_checknumber(L, 4);
			bool isAddRef = LuaDLL.luaL_checkboolean(L, 5);
			bool isIgoreSize = LuaDLL.luaL_checkboolean(L, 6);
			Res.ResHandle o = Res.ResManagerLuaAPI.Load(_name, resType, resFormat, priority, isAddRef, isIgoreSize);
			// The ResHandle goes back to Lua as a userdata object and counts as one result.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReleaseRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Slot 1 must hold a Res.ResHandle object, such as one that Load returned.
			Res.ResHandle resHandle = (Res.ResHandle)(object)ToLua.CheckObject<Res.ResHandle>(L, 1);
			bool _isDestroyObj = LuaDLL.luaL_checkboolean(L, 2);
			Res.ResManagerLuaAPI.ReleaseRes(resHandle, _isDestroyObj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PrintCache(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Res.ResManagerLuaAPI.PrintCache();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsResLoadFinished(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool value = Res.ResManagerLuaAPI.IsResLoadFinished();
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadManifest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Res.ResManagerLuaAPI.LoadManifest();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetManifest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ManifestAsset manifest = Res.ResManagerLuaAPI.GetManifest();
			// Casting to UnityEngine.Object selects the Push overload for Unity objects.
			ToLua.Push(L, (UnityEngine.Object)manifest);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CollectUnusedRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Res.ResManagerLuaAPI.CollectUnusedRes();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CollectEasyRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Res.ResManagerLuaAPI.CollectEasyRes();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsResUseEditorLoader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 must hold a Res.ResItem object, or CheckObject raises an error.
			Res.ResItem node = (Res.ResItem)(object)ToLua.CheckObject<Res.ResItem>(L, 1);
			bool flag = Res.ResManagerLuaAPI.IsResUseEditorLoader(node);
			LuaDLL.lua_pushboolean(L, flag);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CSharpGC(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Res.ResManagerLuaAPI.CSharpGC();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
