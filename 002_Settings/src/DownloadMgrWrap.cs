/*
 * Binds DownloadMgr to Lua as a class derived from SingletonBase. Register maps each Lua name to a
 * static callback. Each callback validates the Lua stack, unpacks the arguments into C# values,
 * calls the matching DownloadMgr member and pushes any result back. Instance methods expect the
 * manager itself at stack slot 1, as a Lua colon call supplies it, with the real arguments from
 * slot 2 on. Every callback catches exceptions and hands them to toluaL_exception, so C# failures
 * come back to the Lua caller instead of unwinding through native code.
 */
using Quote = LuaInterface.ToLua;
using System;
using UnityEngine.Networking;

public class DownloadMgrWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing SingletonBase as the base type lets Lua reach members that the base class
		// registers. Instance is registered with a null setter, so Lua can read it but cannot
		// replace it.
		L.BeginClass(typeof(DownloadMgr), typeof(SingletonBase), "DownloadMgr");
		L.RegFunction("Init", Init);
		L.RegFunction("AddClipResTask", AddClipResTask);
		L.RegFunction("AddWebTask", AddWebTask);
		L.RegFunction("CancelTask", CancelTask);
		L.RegFunction("ForwardToFirst", ForwardToFirst);
		L.RegFunction("SaveDownloadFile", SaveDownloadFile);
		L.RegFunction("CheckDownLoadList", CheckDownLoadList);
		L.RegFunction("IsAllTaskDone", IsAllTaskDone);
		L.RegFunction("DownloadFile", DownloadFile);
		L.RegFunction("GetRandomParasUrl", GetRandomParasUrl);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("New", _CreateDownloadMgr);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("LOADER_MAXIMUM", get_LOADER_MAXIMUM, set_LOADER_MAXIMUM);
		L.RegVar("MAX_RETRY_COUNT", get_MAX_RETRY_COUNT, set_MAX_RETRY_COUNT);
		L.RegVar("_totalProgress", get__totalProgress, set__totalProgress);
		L.RegVar("AllDownloadFinished", get_AllDownloadFinished, set_AllDownloadFinished);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateDownloadMgr(IntPtr L)
	{
		try {
			// The stack height is the number of arguments passed to New.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds a manager. Any other count raises a Lua error
			// with a message naming the constructor.
			if (count == 0)
			{
				DownloadMgr obj = new DownloadMgr();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
		
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DownloadMgr.New");
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
		
		
			// The count includes the manager itself, so 1 means the method takes no real
			// arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DownloadMgr obj = (DownloadMgr)LuaInterface.ToLua.CheckObject<DownloadMgr>(L, 1);
			obj.Init();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddClipResTask(IntPtr L)
	{
		try
		{
		
		
			// Six slots are required: the manager plus five arguments. For example,
			// mgr:AddClipResTask(a, b, c, t, cb) fills slots 1 to 6, and a call with fewer or more
			// arguments fails here before any conversion.
			LuaInterface.ToLua.CheckArgsCount(L, 6);
			DownloadMgr obj = (DownloadMgr)LuaInterface.ToLua.CheckObject<DownloadMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			string arg2 = LuaInterface.ToLua.CheckString(L, 4);
			// Slot 5 must hold a DownLoadContentType, the enum that DownLoadContentTypeWrap
			// registers.
			DownLoadContentType arg3 = (DownLoadContentType)LuaInterface.ToLua.CheckObject(L, 5, typeof(DownLoadContentType));
			// A Lua function at slot 6 is converted into an Action delegate that receives a string
			// and the UnityWebRequest.
			System.Action<string, UnityEngine.Networking.UnityWebRequest> arg4 = (System.Action<string, UnityEngine.Networking.UnityWebRequest>)LuaInterface.ToLua.CheckDelegate<System.Action<string, UnityEngine.Networking.UnityWebRequest>>(L, 6);
			obj.AddClipResTask(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddWebTask(IntPtr L)
	{
		try
		{
		
		
			// Seven slots are required: the manager, three strings, the content type, a completion
			// callback and a progress callback.
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			DownloadMgr obj = (DownloadMgr)LuaInterface.ToLua.CheckObject<DownloadMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			string arg2 = LuaInterface.ToLua.CheckString(L, 4);
			DownLoadContentType arg3 = (DownLoadContentType)LuaInterface.ToLua.CheckObject(L, 5, typeof(DownLoadContentType));
			System.Action<string, UnityEngine.Networking.UnityWebRequest> arg4 = (System.Action<string, UnityEngine.Networking.UnityWebRequest>)LuaInterface.ToLua.CheckDelegate<System.Action<string, UnityEngine.Networking.UnityWebRequest>>(L, 6);
			// This second delegate receives a string and a float.
			System.Action<string, System.Single> arg5 = (System.Action<string, System.Single>)LuaInterface.ToLua.CheckDelegate<System.Action<string, System.Single>>(L, 7);
			obj.AddWebTask(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CancelTask(IntPtr L)
	{
		try
		{
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DownloadMgr obj = (DownloadMgr)LuaInterface.ToLua.CheckObject<DownloadMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.CancelTask(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ForwardToFirst(IntPtr L)
	{
		try
		{
		
		
			// ForwardToFirst takes exactly the same seven-slot layout as AddWebTask, so both
			// wrappers unpack the arguments in the same order.
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			DownloadMgr obj = (DownloadMgr)LuaInterface.ToLua.CheckObject<DownloadMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			string arg2 = LuaInterface.ToLua.CheckString(L, 4);
			DownLoadContentType arg3 = (DownLoadContentType)LuaInterface.ToLua.CheckObject(L, 5, typeof(DownLoadContentType));
			System.Action<string, UnityEngine.Networking.UnityWebRequest> arg4 = (System.Action<string, UnityEngine.Networking.UnityWebRequest>)LuaInterface.ToLua.CheckDelegate<System.Action<string, UnityEngine.Networking.UnityWebRequest>>(L, 6);
			System.Action<string, System.Single> arg5 = (System.Action<string, System.Single>)LuaInterface.ToLua.CheckDelegate<System.Action<string, System.Single>>(L, 7);
			obj.ForwardToFirst(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SaveDownloadFile(IntPtr L)
	{
		try
		{
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			DownloadMgr obj = (DownloadMgr)LuaInterface.ToLua.CheckObject<DownloadMgr>(L, 1);
			// Slot 2 must already be a UnityWebRequest object on the Lua side, such as the one
			// handed to a completion callback above.
			UnityEngine.Networking.UnityWebRequest arg0 = (UnityEngine.Networking.UnityWebRequest)LuaInterface.ToLua.CheckObject<UnityEngine.Networking.UnityWebRequest>(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			var o = obj.SaveDownloadFile(arg0, arg1);
			// The string that SaveDownloadFile returns is pushed back as the single Lua result.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CheckDownLoadList(IntPtr L)
	{
		try
		{
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DownloadMgr obj = (DownloadMgr)LuaInterface.ToLua.CheckObject<DownloadMgr>(L, 1);
			obj.CheckDownLoadList();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsAllTaskDone(IntPtr L)
	{
		try
		{
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DownloadMgr obj = (DownloadMgr)LuaInterface.ToLua.CheckObject<DownloadMgr>(L, 1);
			var o = obj.IsAllTaskDone();
			// The boolean result is returned to Lua as true or false.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DownloadFile(IntPtr L)
	{
		try
		{
		
		
			// Four slots are required: the manager and three strings, which are passed through in
			// order.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			DownloadMgr obj = (DownloadMgr)LuaInterface.ToLua.CheckObject<DownloadMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			string arg2 = LuaInterface.ToLua.CheckString(L, 4);
			var o = obj.DownloadFile(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetRandomParasUrl(IntPtr L)
	{
		try
		{
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DownloadMgr obj = (DownloadMgr)LuaInterface.ToLua.CheckObject<DownloadMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The string from slot 2 is passed in, and the string returned is pushed as the single
			// result.
			var o = obj.GetRandomParasUrl(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DownloadMgr obj = (DownloadMgr)LuaInterface.ToLua.CheckObject<DownloadMgr>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_LOADER_MAXIMUM(IntPtr L)
	{
		try
		{
			// LOADER_MAXIMUM is read from the class itself rather than from an instance, so no
			// object needs to be on the stack.
			LuaInterface.LuaDLL.lua_pushinteger(L, DownloadMgr.LOADER_MAXIMUM);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MAX_RETRY_COUNT(IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, DownloadMgr.MAX_RETRY_COUNT);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get__totalProgress(IntPtr L)
	{
		object o = null;
		
		try
		{
			// ToObject does not type-check slot 1. If it holds nil, o stays null, the field access
			// throws, and the catch passes o together with a message that names this field.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The stored delegate, which takes two integers, is pushed as it is.
			System.Action<System.Int32, System.Int32> ret = ((DownloadMgr)o)._totalProgress;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _totalProgress on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AllDownloadFinished(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The AllDownloadFinished delegate is read from the instance at slot 1 and pushed back
			// to Lua.
			System.Action ret = ((DownloadMgr)o).AllDownloadFinished;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AllDownloadFinished on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// The shared manager is returned without calling Init, so Lua code decides when to
			// initialise it.
			LuaInterface.ToLua.PushObject(L, DownloadMgr.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_LOADER_MAXIMUM(IntPtr L)
	{
		try
		{
			// The new value comes from slot 2. luaL_checknumber raises a Lua error for a value
			// that is not a number, and the int cast truncates a fraction, so 4.8 stores 4.
			DownloadMgr.LOADER_MAXIMUM = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_MAX_RETRY_COUNT(IntPtr L)
	{
		try
		{
			// The value is converted the same way as in set_LOADER_MAXIMUM, and it replaces the
			// static retry limit for every manager.
			DownloadMgr.MAX_RETRY_COUNT = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set__totalProgress(IntPtr L)
	{
		object o = null;
		
		try
		{
			// Slot 1 holds the target object and slot 2 holds the new delegate.
			o = LuaInterface.ToLua.ToObject(L, 1);
			DownloadMgr obj = (DownloadMgr)o;
			// The Lua function at slot 2 is turned into a delegate that takes two integers before
			// it is stored.
			System.Action<System.Int32, System.Int32> arg0 = (System.Action<System.Int32, System.Int32>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int32, System.Int32>>(L, 2);
			obj._totalProgress = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _totalProgress on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AllDownloadFinished(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DownloadMgr obj = (DownloadMgr)o;
			// The Lua function at slot 2 becomes a parameterless Action and replaces any delegate
			// already stored on the manager.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.AllDownloadFinished = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AllDownloadFinished on a nil value");
		}
	}
}
