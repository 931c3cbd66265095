/*
 * Registers the SFXExportInfo component with Lua, derived from MonoBehaviour, and binds its
 * string-keyed methods. Each method takes the component in slot 1 and, where needed, a key in slot
 * 2, then forwards to the C# method of the same name and pushes the result. Booleans go back as
 * Lua booleans, ExportData entries as tolua objects and object lists as arrays. The entries
 * returned by GetOrAddKey and GetData get their members from the ExportData wrapper.
 */
using System;
using LuaInterface;

public class SFXExportInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SFXExportInfo), typeof(UnityEngine.MonoBehaviour), "SFXExportInfo");
		L.RegFunction("RemoveKey", new LuaCSFunction(RemoveKey));
		L.RegFunction("Clear", new LuaCSFunction(Clear));
		L.RegFunction("GetOrAddKey", new LuaCSFunction(GetOrAddKey));
		L.RegFunction("HasData", new LuaCSFunction(HasData));
		L.RegFunction("GetData", new LuaCSFunction(GetData));
		L.RegFunction("GetObjects", new LuaCSFunction(GetObjects));
		L.RegFunction("OnBeforeSerialize", new LuaCSFunction(OnBeforeSerialize));
		L.RegFunction("OnAfterDeserialize", new LuaCSFunction(OnAfterDeserialize));
		L.RegFunction("InitOnRuntime", new LuaCSFunction(InitOnRuntime));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SFXExportInfo obj = (SFXExportInfo)ToLua.CheckObject<SFXExportInfo>(L, 1);
			// The key is read with CheckString, which raises a Lua error for a value it cannot
			// take as a string.
			string arg0 = ToLua.CheckString(L, 2);
			// RemoveKey's bool result is returned to Lua as it is; this wrapper adds no check of
			// its own on the key.
			bool o = obj.RemoveKey(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SFXExportInfo obj = (SFXExportInfo)ToLua.CheckObject<SFXExportInfo>(L, 1);
			// Clear takes only the receiver and returns nothing, so the wrapper reports 0 results.
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOrAddKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SFXExportInfo obj = (SFXExportInfo)ToLua.CheckObject<SFXExportInfo>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The returned ExportData goes through PushObject, so Lua sees it with the members the
			// ExportData wrapper registers, such as key, objects and Reset.
			SFXExportInfo.ExportData o = obj.GetOrAddKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SFXExportInfo obj = (SFXExportInfo)ToLua.CheckObject<SFXExportInfo>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.HasData(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SFXExportInfo obj = (SFXExportInfo)ToLua.CheckObject<SFXExportInfo>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// GetData pushes its result the same way as GetOrAddKey; SFXExportInfo, not this
			// wrapper, decides what it returns for a key it does not hold.
			SFXExportInfo.ExportData o = obj.GetData(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetObjects(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SFXExportInfo obj = (SFXExportInfo)ToLua.CheckObject<SFXExportInfo>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The UnityEngine.Object array is pushed through ToLua.Push, as the ExportData objects
			// getter also does.
			UnityEngine.Object[] o = obj.GetObjects(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnBeforeSerialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SFXExportInfo obj = (SFXExportInfo)ToLua.CheckObject<SFXExportInfo>(L, 1);
			// OnBeforeSerialize, OnAfterDeserialize and InitOnRuntime are exposed as plain
			// methods, so Lua can invoke them at any time with only the receiver.
			obj.OnBeforeSerialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnAfterDeserialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SFXExportInfo obj = (SFXExportInfo)ToLua.CheckObject<SFXExportInfo>(L, 1);
			obj.OnAfterDeserialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitOnRuntime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SFXExportInfo obj = (SFXExportInfo)ToLua.CheckObject<SFXExportInfo>(L, 1);
			obj.InitOnRuntime();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Equality uses UnityEngine.Object's == operator, under which a destroyed component
			// also equals null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
