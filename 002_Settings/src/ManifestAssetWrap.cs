/*
 * Exposes ManifestAsset, a ScriptableObject, to Lua. The static CreateFromXml takes one string and
 * pushes the asset it returns. The other calls take the asset first, and GetDependencies and
 * GetHash also take a string key. Equality uses Unity's object comparison, and any exception
 * becomes a Lua error.
 */
using System;
using LuaInterface;

public class ManifestAssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ManifestAsset), typeof(UnityEngine.ScriptableObject), "ManifestAsset");
		L.RegFunction("CreateFromXml", new LuaCSFunction(CreateFromXml));
		L.RegFunction("OnBeforeSerialize", new LuaCSFunction(OnBeforeSerialize));
		L.RegFunction("OnAfterDeserialize", new LuaCSFunction(OnAfterDeserialize));
		L.RegFunction("GetDependencies", new LuaCSFunction(GetDependencies));
		L.RegFunction("GetHash", new LuaCSFunction(GetHash));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateFromXml(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// Called with dot syntax; ManifestAsset:CreateFromXml(s) would pass two arguments and
			// fail the count check.
			ManifestAsset o = ManifestAsset.CreateFromXml(arg0);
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
			ManifestAsset obj = (ManifestAsset)ToLua.CheckObject<ManifestAsset>(L, 1);
			// OnBeforeSerialize and OnAfterDeserialize are exposed as ordinary instance calls that
			// take only the asset.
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
			ManifestAsset obj = (ManifestAsset)ToLua.CheckObject<ManifestAsset>(L, 1);
			obj.OnAfterDeserialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDependencies(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ManifestAsset obj = (ManifestAsset)ToLua.CheckObject<ManifestAsset>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The List<string> is pushed with PushObject as a C# object userdata, not converted
			// into a Lua array table.
			System.Collections.Generic.List<string> o = obj.GetDependencies(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHash(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ManifestAsset obj = (ManifestAsset)ToLua.CheckObject<ManifestAsset>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The hash comes back to Lua as a string through lua_pushstring.
			string o = obj.GetHash(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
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
			// Unity's == treats a destroyed asset as equal to nil.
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
