/*
 * Exposes Unity's HideFlags enum to Lua. Register builds a Lua enum table named HideFlags whose
 * read-only fields each push one enum value, and adds an IntToEnum converter. It then installs
 * this type's check and push routines into the generic trait slots used when HideFlags values
 * cross between Lua and C#.
 */
using System;
using LuaInterface;

public class UnityEngine_HideFlagsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum opens the table that the following RegVar and RegFunction calls fill, and
		// EndEnum closes it, so every registration must stay between the two calls.
		L.BeginEnum(typeof(UnityEngine.HideFlags), "HideFlags");
		// The setter is null, so Lua can read each field but has no setter to change it.
		L.RegVar("None", new LuaCSFunction(get_None), null);
		L.RegVar("HideInHierarchy", new LuaCSFunction(get_HideInHierarchy), null);
		L.RegVar("HideInInspector", new LuaCSFunction(get_HideInInspector), null);
		L.RegVar("DontSaveInEditor", new LuaCSFunction(get_DontSaveInEditor), null);
		L.RegVar("NotEditable", new LuaCSFunction(get_NotEditable), null);
		L.RegVar("DontSaveInBuild", new LuaCSFunction(get_DontSaveInBuild), null);
		L.RegVar("DontUnloadUnusedAsset", new LuaCSFunction(get_DontUnloadUnusedAsset), null);
		L.RegVar("DontSave", new LuaCSFunction(get_DontSave), null);
		L.RegVar("HideAndDontSave", new LuaCSFunction(get_HideAndDontSave), null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These slots are filled so that generic checking and pushing of HideFlags reach the two
		// methods below.
		TypeTraits<UnityEngine.HideFlags>.Check = CheckType;
		StackTraits<UnityEngine.HideFlags>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.HideFlags arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.HideFlags), L, pos);
	}

	/// <summary>
	/// Each getter returns 1, the count of values it leaves on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.HideFlags.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HideInHierarchy(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.HideFlags.HideInHierarchy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HideInInspector(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.HideFlags.HideInInspector);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DontSaveInEditor(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.HideFlags.DontSaveInEditor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NotEditable(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.HideFlags.NotEditable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DontSaveInBuild(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.HideFlags.DontSaveInBuild);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DontUnloadUnusedAsset(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.HideFlags.DontUnloadUnusedAsset);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DontSave(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.HideFlags.DontSave);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HideAndDontSave(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.HideFlags.HideAndDontSave);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Argument 1 is cast without a range check. A fraction truncates toward zero (2.7 gives
		// 2), and an integer that matches no named member still comes back as a HideFlags value.
		UnityEngine.HideFlags arg0 = (UnityEngine.HideFlags)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, arg0);
		return 1;
	}
}
