/*
 * Binds DynamicAtlasManager to Lua with System.Object as its base. Lua can create a manager or
 * read the shared Instance, and can then initialise the atlas, place a Texture2D into it under a
 * string key, look an entry up by key or release it. Each method wrapper checks the argument
 * count, converts the slots and pushes any result. Exceptions are turned into Lua errors, and the
 * two property getters take no setters, so both are read-only from Lua.
 */
using Quote = LuaInterface.ToLua;
using System;
using UnityEngine;

public class DynamicAtlasManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// System.Object as the base means Lua sees no inherited members beyond what is registered
		// here.
		L.BeginClass(typeof(DynamicAtlasManager), typeof(System.Object), "DynamicAtlasManager");
		L.RegFunction("SetImageFromDynamicAtlas", SetImageFromDynamicAtlas);
		L.RegFunction("ReleaseFromAtlas", ReleaseFromAtlas);
		L.RegFunction("GetSpriteFromDynamic", GetSpriteFromDynamic);
		L.RegFunction("InitDynamicAtlas", InitDynamicAtlas);
		L.RegFunction("New", _CreateDynamicAtlasManager);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("mainAtlas", get_mainAtlas, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateDynamicAtlasManager(IntPtr L)
	{
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// New accepts only an empty argument list. Any argument makes it raise a Lua error.
			if (count == 0)
			{
				DynamicAtlasManager obj = new DynamicAtlasManager();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
		
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DynamicAtlasManager.New");
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetImageFromDynamicAtlas(IntPtr L)
	{
		try
		{
		
		
			// Three slots are required: the manager, a Texture2D and a string key.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			DynamicAtlasManager obj = (DynamicAtlasManager)LuaInterface.ToLua.CheckObject<DynamicAtlasManager>(L, 1);
			// CheckObject with a type argument rejects a slot 2 value that is not a Texture2D.
			Texture2D arg0 = (Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(Texture2D));
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			var o = obj.SetImageFromDynamicAtlas(arg0, arg1);
			// The object returned for the placed image is pushed with PushSealed as the single
			// result.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReleaseFromAtlas(IntPtr L)
	{
		try
		{
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DynamicAtlasManager obj = (DynamicAtlasManager)LuaInterface.ToLua.CheckObject<DynamicAtlasManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The string key from slot 2 is passed through, and nothing is returned to Lua.
			obj.ReleaseFromAtlas(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetSpriteFromDynamic(IntPtr L)
	{
		try
		{
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DynamicAtlasManager obj = (DynamicAtlasManager)LuaInterface.ToLua.CheckObject<DynamicAtlasManager>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The lookup result for the key at slot 2 is pushed with PushSealed.
			var o = obj.GetSpriteFromDynamic(arg0);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitDynamicAtlas(IntPtr L)
	{
		try
		{
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DynamicAtlasManager obj = (DynamicAtlasManager)LuaInterface.ToLua.CheckObject<DynamicAtlasManager>(L, 1);
			// The manager at slot 1 is the only argument this call takes.
			obj.InitDynamicAtlas();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, DynamicAtlasManager.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mainAtlas(IntPtr L)
	{
		object o = null;
		
		try
		{
			// Slot 1 is not type-checked. A nil there leaves o null, the field read throws, and
			// the catch reports it with the mainAtlas message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicAtlas ret = ((DynamicAtlasManager)o).mainAtlas;
			// mainAtlas is pushed with PushObject, in the same way as the Instance getter.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mainAtlas on a nil value");
		}
	}
}
