/// <summary>
/// Exposes MD5Manager to Lua under the name MD5Manager, as a subclass of SingletonBase, through C#
/// callbacks that Lua invokes via the tolua bridge. The callbacks read their arguments off the Lua
/// stack, mostly pass them on to an MD5Manager instance or static member, push any result back and
/// return how many values they pushed. Instance methods expect the manager in stack slot 1, so Lua
/// must call them with colon syntax. GetLocalResURL is static and takes its string in slot 1. A C#
/// exception inside a callback is caught and raised as a Lua error instead of unwinding through the
/// native call.
/// </summary>
public class MD5ManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered between BeginClass and EndClass belongs to this type. Naming
		// SingletonBase as the base lets lookups that miss here resolve against the members
		// registered for that type.
		L.BeginClass(typeof(MD5Manager), typeof(SingletonBase), "MD5Manager");
		L.RegFunction("RecordABFile", RecordABFile);
		L.RegFunction("SaveLoadABIndexFile", SaveLoadABIndexFile);
		L.RegFunction("GetLuaCodeLoadList", GetLuaCodeLoadList);
		L.RegFunction("GetUpdateList", GetUpdateList);
		L.RegFunction("isNeedUpdateByPath", isNeedUpdateByPath);
		L.RegFunction("GetLocalResURL", GetLocalResURL);
		L.RegFunction("GetClipDownloadList", GetClipDownloadList);
		L.RegFunction("GetNewVersion", GetNewVersion);
		L.RegFunction("GetNewestMD5Info", GetNewestMD5Info);
		L.RegFunction("SetLocalMD5", SetLocalMD5);
		L.RegFunction("SetLocalMD5Updated", SetLocalMD5Updated);
		L.RegFunction("SetUpdated", SetUpdated);
		// Lua builds a manager with MD5Manager.New(flag, text), and the constructor callback
		// accepts no other shape of arguments.
		L.RegFunction("New", _CreateMD5Manager);
		// __tostring lets Lua print or concatenate a manager using tolua's generic string
		// conversion.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// isClipPackage and forbidUpdate get both a getter and a setter, so Lua can read and
		// assign them like plain fields.
		L.RegVar("isClipPackage", get_isClipPackage, set_isClipPackage);
		L.RegVar("forbidUpdate", get_forbidUpdate, set_forbidUpdate);
		// The null setter leaves instance readable but not assignable from Lua.
		L.RegVar("instance", get_instance, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateMD5Manager(System.IntPtr L)
	{
		try
		{
			// New is called with a dot, so there is no self slot, and a count of two means exactly
			// the boolean and the string.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				MD5Manager obj = new MD5Manager(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			// Any other count, such as New(true), ends here with a Lua error and no object is
			// created.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MD5Manager.New");
		}
		catch(System.Exception e)
		{
			// Exceptions from the argument checks or the constructor become a Lua error at the
			// call site.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RecordABFile(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SaveLoadABIndexFile(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetLuaCodeLoadList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an error unless slot 1 holds an MD5Manager. A dot call without
			// self also fails the count of one.
			MD5Manager obj = (MD5Manager)LuaInterface.ToLua.CheckObject<MD5Manager>(L, 1);
			System.Collections.Generic.List<LuaABLoadItem> o = obj.GetLuaCodeLoadList();
			// PushSealed pushes the list under its declared List type without looking up its
			// runtime type.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetUpdateList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MD5Manager obj = (MD5Manager)LuaInterface.ToLua.CheckObject<MD5Manager>(L, 1);
			System.Collections.Generic.List<LuaUpdateItem> o = obj.GetUpdateList();
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int isNeedUpdateByPath(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MD5Manager obj = (MD5Manager)LuaInterface.ToLua.CheckObject<MD5Manager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Slot 1 is the manager and slot 2 the path. PushObject sends a null Md5Info to Lua as
			// nil, so callers should test the result before indexing it.
			Md5Info o = obj.isNeedUpdateByPath(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetLocalResURL(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// Unlike its neighbours this member is static: slot 1 is the path itself, and Lua
			// calls MD5Manager.GetLocalResURL(path) with a dot.
			string o = MD5Manager.GetLocalResURL(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClipDownloadList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MD5Manager obj = (MD5Manager)LuaInterface.ToLua.CheckObject<MD5Manager>(L, 1);
			System.Collections.Generic.List<ClipResUpdateItem> o = obj.GetClipDownloadList();
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetNewVersion(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MD5Manager obj = (MD5Manager)LuaInterface.ToLua.CheckObject<MD5Manager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The short result widens to a Lua number, and every short value fits exactly.
			short o = obj.GetNewVersion(arg0);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetNewestMD5Info(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MD5Manager obj = (MD5Manager)LuaInterface.ToLua.CheckObject<MD5Manager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Md5Info o = obj.GetNewestMD5Info(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetLocalMD5(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			MD5Manager obj = (MD5Manager)LuaInterface.ToLua.CheckObject<MD5Manager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			// The fourth argument arrives as a double and the cast truncates toward zero, so 3.7
			// is passed on as 3.
			short arg2 = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.SetLocalMD5(arg0, arg1, arg2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetLocalMD5Updated(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MD5Manager obj = (MD5Manager)LuaInterface.ToLua.CheckObject<MD5Manager>(L, 1);
			// Slot 2 must hold LuaUpdateItem userdata, such as an element of the list
			// GetUpdateList returns. Any other value makes CheckObject raise an error.
			LuaUpdateItem arg0 = (LuaUpdateItem)LuaInterface.ToLua.CheckObject<LuaUpdateItem>(L, 2);
			obj.SetLocalMD5Updated(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetUpdated(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			MD5Manager obj = (MD5Manager)LuaInterface.ToLua.CheckObject<MD5Manager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.SetUpdated(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isClipPackage(System.IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check. A value that is not a manager makes the cast throw, and
			// a nil self leaves o null so the field read throws.
			o = LuaInterface.ToLua.ToObject(L, 1);
			MD5Manager obj = (MD5Manager)o;
			bool ret = obj.isClipPackage;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// o is given to the handler so it can tell a nil self from other failures and use this
			// message for the nil case.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isClipPackage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_isClipPackage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MD5Manager obj = (MD5Manager)o;
			// A non-boolean second argument fails here, before the assignment, so the old value
			// stays in place.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isClipPackage = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isClipPackage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_forbidUpdate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MD5Manager obj = (MD5Manager)o;
			bool ret = obj.forbidUpdate;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index forbidUpdate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_forbidUpdate(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern as the isClipPackage setter: a nil self or a non-manager value throws,
			// and the message below covers the nil case.
			o = LuaInterface.ToLua.ToObject(L, 1);
			MD5Manager obj = (MD5Manager)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.forbidUpdate = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index forbidUpdate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_instance(System.IntPtr L)
	{
		try
		{
			// No argument is read. The static instance is pushed as it stands, and a null instance
			// reaches Lua as nil.
			LuaInterface.ToLua.PushObject(L, MD5Manager.instance);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
