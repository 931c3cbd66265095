/*
 * Exposes Res.ResItem to Lua scripts through ToLua. Register binds a Lua class named ResItem whose
 * methods and fields route to the static callbacks below. Each callback reads its arguments from
 * numbered Lua stack slots, with slot 1 holding the ResItem for instance members, calls the
 * matching C# member, pushes any result and returns how many values it pushed. Exceptions inside a
 * callback, including wrong argument types, are caught and turned into Lua errors. No state is
 * kept here between calls; all state lives on the wrapped ResItem or in its static members.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Static holder for the binding. Only Register is reachable from outside, and it has to run
/// against a LuaState before Lua code can refer to ResItem.
/// </summary>
public class Res_ResItemWrap
{
	/// <summary>
	/// Builds the Lua-side class. Every name registered between BeginClass and EndClass becomes a
	/// member of ResItem in Lua, so a member added to Res.ResItem stays invisible to Lua until it
	/// has both a callback below and a registration line here.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Names System.Object as the base type, which chains this Lua class to the one bound for
		// object.
		L.BeginClass(typeof(Res.ResItem), typeof(System.Object), "ResItem");
		L.RegFunction("SetStateProgress", SetStateProgress);
		L.RegFunction("GetSelfProgress", GetSelfProgress);
		L.RegFunction("GetChildrenProgress", GetChildrenProgress);
		L.RegFunction("AddWaitHandle", AddWaitHandle);
		L.RegFunction("RemoveWaitHandle", RemoveWaitHandle);
		L.RegFunction("ClearWaitHandle", ClearWaitHandle);
		L.RegFunction("Result", Result);
		L.RegFunction("IsSourceBundleReady", IsSourceBundleReady);
		L.RegFunction("UnloadRes", UnloadRes);
		L.RegFunction("InstantiateRes", InstantiateRes);
		L.RegFunction("UnloadBundle", UnloadBundle);
		L.RegFunction("SetBaseAsset", SetBaseAsset);
		L.RegFunction("AddDepCounter", AddDepCounter);
		L.RegFunction("ResetDepCounter", ResetDepCounter);
		L.RegFunction("IsAllDependentLoaded", IsAllDependentLoaded);
		L.RegFunction("IsDependentAsset", IsDependentAsset);
		L.RegFunction("PopWaitList", PopWaitList);
		L.RegFunction("ResetDepList", ResetDepList);
		L.RegFunction("CancelAsyncLoad", CancelAsyncLoad);
		L.RegFunction("GetSourceBundle", GetSourceBundle);
		L.RegFunction("LoadResFromBundleAsync", LoadResFromBundleAsync);
		L.RegFunction("LoadResFromBundle", LoadResFromBundle);
		L.RegFunction("GetAsset", GetAsset);
		// Lua builds items with ResItem.New(path, type, format). The __tostring entry lets
		// tostring(item) in Lua go through ToLua's op_ToString helper.
		L.RegFunction("New", _CreateRes_ResItem);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so reading item.path in Lua runs get_path and
		// assigning item.path = x runs set_path.
		L.RegVar("path", get_path, set_path);
		L.RegVar("type", get_type, set_type);
		L.RegVar("format", get_format, set_format);
		L.RegVar("res", get_res, set_res);
		L.RegVar("bundle", get_bundle, set_bundle);
		L.RegVar("bundleAssets", get_bundleAssets, set_bundleAssets);
		L.RegVar("assetList", get_assetList, set_assetList);
		L.RegVar("isEasy", get_isEasy, set_isEasy);
		L.RegVar("refCount", get_refCount, set_refCount);
		L.RegVar("state", get_state, set_state);
		L.RegVar("collectTime", get_collectTime, set_collectTime);
		L.RegVar("collectRefs", get_collectRefs, set_collectRefs);
		L.RegVar("depList", get_depList, set_depList);
		L.RegVar("depCounter", get_depCounter, set_depCounter);
		L.RegVar("waitList", get_waitList, set_waitList);
		L.RegVar("loadAssetItem", get_loadAssetItem, set_loadAssetItem);
		L.RegVar("loadAssetName", get_loadAssetName, set_loadAssetName);
		L.RegVar("loadAssetType", get_loadAssetType, set_loadAssetType);
		L.RegVar("waitHandleSet", get_waitHandleSet, set_waitHandleSet);
		L.RegVar("isWaitDepLoaded", get_isWaitDepLoaded, set_isWaitDepLoaded);
		L.RegVar("needWebLoading", get_needWebLoading, set_needWebLoading);
		L.RegVar("isWebLoading", get_isWebLoading, set_isWebLoading);
		L.RegVar("useAsyncLoad", get_useAsyncLoad, set_useAsyncLoad);
		L.RegVar("loadRequest", get_loadRequest, set_loadRequest);
		L.RegVar("wwwTask", get_wwwTask, set_wwwTask);
		// These three pass null as the setter, so Lua can read them but has no way to assign them
		// through this binding.
		L.RegVar("isKeepBundle", get_isKeepBundle, null);
		L.RegVar("isAtlas", get_isAtlas, null);
		L.RegVar("isBundleReleaseImmediately", get_isBundleReleaseImmediately, null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native Lua code. AOT runtimes
	/// such as IL2CPP need this mark on managed callbacks handed to native code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateRes_ResItem(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of arguments on the stack. Only the three-argument
			// form is accepted: ResItem.New(p, t, f) builds an item, while ResItem.New(p) falls
			// through to the throw below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				// CheckString and CheckObject raise an error when a slot does not hold a string or
				// the requested enum type. The catch below reports that error to Lua.
				string a1 = ToLua.CheckString(L, 1);
				Res.ResType a2 = (Res.ResType)ToLua.CheckObject(L, 2, typeof(Res.ResType));
				Res.ResFormat a3 = (Res.ResFormat)ToLua.CheckObject(L, 3, typeof(Res.ResFormat));
				Res.ResItem obj = new Res.ResItem(a1, a2, a3);
				// PushObject leaves the new item on the stack, and returning 1 tells Lua the call
				// has exactly one result.
				ToLua.PushObject(L, obj);
				return 1;
			}
			// luaL_throw raises a Lua error carrying this message. Its return value is passed back
			// only to satisfy the int signature.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Res.ResItem.New");
		}
		catch(Exception e)
		{
			// toluaL_exception converts the managed exception into a Lua error, so it does not
			// unwind through native Lua frames. Every callback below ends the same way.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetStateProgress(IntPtr L)
	{
		try
		{
			// CheckArgsCount requires exactly two stack values: the item, which the colon syntax
			// item:SetStateProgress(p) puts in slot 1, and the number. Both a missing and an extra
			// argument are errors.
			ToLua.CheckArgsCount(L, 2);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			// Lua numbers arrive as doubles, and the cast to float rounds them. For example, 0.1
			// reaches SetStateProgress as the nearest float, about 0.100000001.
			System.Single a1 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetStateProgress(a1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSelfProgress(IntPtr L)
	{
		try
		{
			// Only the item itself may be on the stack. item:GetSelfProgress(1) is rejected rather
			// than ignoring the extra value.
			ToLua.CheckArgsCount(L, 1);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			System.Single o = obj.GetSelfProgress();
			// The float widens to a Lua number without loss. No clamping or scaling happens here.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChildrenProgress(IntPtr L)
	{
		try
		{
			// Same shape as GetSelfProgress. Whatever float GetChildrenProgress returns reaches
			// Lua unchanged.
			ToLua.CheckArgsCount(L, 1);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			System.Single o = obj.GetChildrenProgress();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddWaitHandle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			// CheckObject<ResHandle> rejects a slot-2 value that is not a ResHandle, such as a
			// plain Lua table, before AddWaitHandle runs.
			Res.ResHandle a1 = (Res.ResHandle)ToLua.CheckObject<Res.ResHandle>(L, 2);
			obj.AddWaitHandle(a1);
			// Returning 0 means the Lua call produces no values.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveWaitHandle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			// Slot 2 is unwrapped exactly as in AddWaitHandle. What "the same handle" means is
			// decided inside RemoveWaitHandle, not here.
			Res.ResHandle a1 = (Res.ResHandle)ToLua.CheckObject<Res.ResHandle>(L, 2);
			obj.RemoveWaitHandle(a1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearWaitHandle(IntPtr L)
	{
		try
		{
			// Takes no arguments beyond the item, so a call with any extra value fails the count
			// check.
			ToLua.CheckArgsCount(L, 1);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			obj.ClearWaitHandle();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Result(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			// The bool becomes a Lua true or false, never nil.
			System.Boolean o = obj.Result();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsSourceBundleReady(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			// Pushes IsSourceBundleReady's answer as a Lua boolean. It takes no arguments beyond
			// the item.
			System.Boolean o = obj.IsSourceBundleReady();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnloadRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			// Calls UnloadRes on the item and returns nothing to Lua.
			obj.UnloadRes();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InstantiateRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			// The GameObject that InstantiateRes returns is pushed as the call's only result.
			UnityEngine.GameObject o = obj.InstantiateRes();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnloadBundle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			// Forwards straight to UnloadBundle with no arguments beyond the item.
			obj.UnloadBundle();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBaseAsset(IntPtr L)
	{
		try
		{
			// Takes three values: the item, an AssetBundle in slot 2 and a value in slot 3.
			ToLua.CheckArgsCount(L, 3);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			UnityEngine.AssetBundle a1 = (UnityEngine.AssetBundle)ToLua.CheckObject<UnityEngine.AssetBundle>(L, 2);
			// ToVarObject accepts any Lua value in slot 3 without a type check. A string, a number
			// or a userdata all reach SetBaseAsset as object.
			System.Object a2 = ToLua.ToVarObject(L, 3);
			obj.SetBaseAsset(a1, a2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDepCounter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			// Forwards to AddDepCounter. Any change to depCounter happens inside ResItem, and Lua
			// can read the result through the depCounter field.
			obj.AddDepCounter();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetDepCounter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			// Forwards to ResetDepCounter. It takes no arguments beyond the item.
			obj.ResetDepCounter();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsAllDependentLoaded(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			// The dependency check itself happens inside ResItem; this callback only converts the
			// bool for Lua.
			System.Boolean o = obj.IsAllDependentLoaded();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsDependentAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			// Pushes IsDependentAsset's bool back to Lua.
			System.Boolean o = obj.IsDependentAsset();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PopWaitList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			// Forwards to PopWaitList and receives a List<ResItem> back.
			System.Collections.Generic.List<Res.ResItem> o = obj.PopWaitList();
			// The list is pushed as a C# object rather than converted to a Lua table, so Lua
			// reaches its elements through the bound List members.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetDepList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			// Calls ResetDepList with no arguments beyond the item.
			obj.ResetDepList();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CancelAsyncLoad(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			// Calls CancelAsyncLoad with no arguments beyond the item.
			obj.CancelAsyncLoad();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSourceBundle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			// Pushes the AssetBundle that GetSourceBundle returns.
			UnityEngine.AssetBundle o = obj.GetSourceBundle();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadResFromBundleAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			// CheckDelegate converts the Lua function in slot 2 into a System.Action, so ResItem
			// can invoke it from C# later. A non-function value raises an error here.
			System.Action a1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			// The bool that LoadResFromBundleAsync returns is pushed as the call's result,
			// separately from any later invocation of the Action.
			System.Boolean o = obj.LoadResFromBundleAsync(a1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadResFromBundle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
			// This is the blocking counterpart of LoadResFromBundleAsync. It takes no callback and
			// pushes nothing.
			obj.LoadResFromBundle();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAsset(IntPtr L)
	{
		try
		{
			// Two C# overloads share the one Lua name, so this callback picks one by inspecting
			// slot 2.
			int count = LuaDLL.lua_gettop(L);

			// The Type test runs first. item:GetAsset(someType) calls GetAsset(Type) and
			// item:GetAsset("icon") calls GetAsset(string). Any other count or slot-2 type ends at
			// the throw.
			if (count == 2 && TypeChecker.CheckTypes<Type>(L, 2))
			{
				Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
				// ToObject is used here instead of a Check call because CheckTypes has already
				// confirmed the slot's type. Slot 1 is still validated by CheckObject<ResItem>.
				Type a1 = (Type)ToLua.ToObject(L, 2);
				UnityEngine.Object o = obj.GetAsset(a1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				Res.ResItem obj = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 1);
				// The string branch mirrors the Type branch; only the overload called differs.
				string a1 = ToLua.ToString(L, 2);
				UnityEngine.Object o = obj.GetAsset(a1);
				ToLua.Push(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Res.ResItem.GetAsset");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_path(IntPtr L)
	{
		// o is declared outside the try so the catch can hand it to toluaL_exception. ToObject
		// does no type check, so a nil receiver gives o == null and the field read throws.
		// toluaL_exception then receives o together with the "attempt to index path on a nil
		// value" message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			string ret = obj.path;
			// lua_pushstring pushes the path string as the single result.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index path on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// The ResType enum value is pushed through the generic Push overload.
			Res.ResType ret = obj.type;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_format(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// The ResFormat value is pushed the same way as type.
			Res.ResFormat ret = obj.format;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index format on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_res(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// res is typed object, so Push chooses the Lua representation from the value it holds
			// at run time.
			System.Object ret = obj.res;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index res on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bundle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			UnityEngine.AssetBundle ret = obj.bundle;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bundle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bundleAssets(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// The UnityEngine.Object array is pushed as one value, not spread across the stack.
			UnityEngine.Object[] ret = obj.bundleAssets;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bundleAssets on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_assetList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Pushes the assetList List held by the item.
			System.Collections.Generic.List<UnityEngine.Object> ret = obj.assetList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index assetList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isEasy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Booleans go through lua_pushboolean, so Lua sees true or false.
			bool ret = obj.isEasy;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isEasy on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_refCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// lua_pushinteger pushes the int count as a Lua integer.
			int ret = obj.refCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index refCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_state(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// The nested State enum is pushed through Push like the other enums.
			Res.ResItem.State ret = obj.state;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index state on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_collectTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// The float widens to a Lua number without loss.
			float ret = obj.collectTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index collectTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_collectRefs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Pushed as an integer, like refCount.
			int ret = obj.collectRefs;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index collectRefs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_depList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Pushes the depList List held by the item.
			System.Collections.Generic.List<Res.ResItem> ret = obj.depList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index depList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_depCounter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Lua reads the same int that AddDepCounter and ResetDepCounter work on.
			int ret = obj.depCounter;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index depCounter on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_waitList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Reading the field does not pop anything. Only the PopWaitList method is bound under
			// the pop name.
			System.Collections.Generic.List<Res.ResItem> ret = obj.waitList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index waitList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loadAssetItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Pushes the ResItem stored in loadAssetItem, using PushObject as New does.
			Res.ResItem ret = obj.loadAssetItem;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadAssetItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loadAssetName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Pushes loadAssetName as a Lua string.
			string ret = obj.loadAssetName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadAssetName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loadAssetType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Pushes the System.Type held in loadAssetType.
			System.Type ret = obj.loadAssetType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadAssetType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_waitHandleSet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Pushes the HashSet of ResHandle values, the field that AddWaitHandle,
			// RemoveWaitHandle and ClearWaitHandle are named after.
			System.Collections.Generic.HashSet<Res.ResHandle> ret = obj.waitHandleSet;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index waitHandleSet on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isWaitDepLoaded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Pushes isWaitDepLoaded as a Lua boolean.
			bool ret = obj.isWaitDepLoaded;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isWaitDepLoaded on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_needWebLoading(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Pushes needWebLoading as a Lua boolean.
			bool ret = obj.needWebLoading;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needWebLoading on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isWebLoading(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Pushes isWebLoading as a Lua boolean.
			bool ret = obj.isWebLoading;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isWebLoading on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_useAsyncLoad(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Pushes useAsyncLoad as a Lua boolean.
			bool ret = obj.useAsyncLoad;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useAsyncLoad on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loadRequest(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Pushes the AssetBundleRequest held in loadRequest.
			UnityEngine.AssetBundleRequest ret = obj.loadRequest;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadRequest on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wwwTask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Pushes the WWWTask held in wwwTask.
			Res.WWWTask ret = obj.wwwTask;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wwwTask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isKeepBundle(IntPtr L)
	{
		try
		{
			// isKeepBundle is a static member, so slot 1 is never read and the catch carries no
			// nil-receiver message. Every item read from Lua reports the same value.
			LuaDLL.lua_pushboolean(L, Res.ResItem.isKeepBundle);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isAtlas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Read-only from Lua, since Register gives no setter. The value comes from the
			// instance member isAtlas.
			bool ret = obj.isAtlas;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAtlas on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isBundleReleaseImmediately(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Also read-only from Lua. It reads the instance member isBundleReleaseImmediately.
			bool ret = obj.isBundleReleaseImmediately;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isBundleReleaseImmediately on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_path(IntPtr L)
	{
		object o = null;

		try
		{
			// For item.path = "a/b", Lua calls this with the item in slot 1 and the new value in
			// slot 2.
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// CheckString rejects a non-string in slot 2 before the field is touched, so a failed
			// assignment leaves path unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.path = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index path on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Slot 2 must hold a ResType value. Anything else errors and type stays as it was.
			Res.ResType arg0 = (Res.ResType)ToLua.CheckObject(L, 2, typeof(Res.ResType));
			obj.type = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_format(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Slot 2 must hold a ResFormat value, checked the same way as type.
			Res.ResFormat arg0 = (Res.ResFormat)ToLua.CheckObject(L, 2, typeof(Res.ResFormat));
			obj.format = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index format on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_res(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// ToVarObject accepts any Lua value in slot 2 without a type check, so res can end up
			// holding any object that Lua passes.
			System.Object arg0 = ToLua.ToVarObject(L, 2);
			obj.res = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index res on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bundle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Slot 2 must hold an AssetBundle, checked by CheckObject<AssetBundle>.
			UnityEngine.AssetBundle arg0 = (UnityEngine.AssetBundle)ToLua.CheckObject<UnityEngine.AssetBundle>(L, 2);
			obj.bundle = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bundle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bundleAssets(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// CheckObjectArray requires slot 2 to convert to a UnityEngine.Object array. Otherwise
			// it errors before assignment.
			UnityEngine.Object[] arg0 = ToLua.CheckObjectArray<UnityEngine.Object>(L, 2);
			obj.bundleAssets = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bundleAssets on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_assetList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Slot 2 must hold a List<UnityEngine.Object> to be assigned.
			System.Collections.Generic.List<UnityEngine.Object> arg0 = (System.Collections.Generic.List<UnityEngine.Object>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Object>));
			obj.assetList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index assetList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isEasy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// luaL_checkboolean raises an error on a non-boolean value in slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isEasy = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isEasy on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_refCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// luaL_checknumber returns a double, and the cast to int truncates toward zero, so 2.9
			// stores 2 and -1.5 stores -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.refCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index refCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_state(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Slot 2 must hold a ResItem.State value. Assigning the field here does not call
			// SetStateProgress or any other ResItem method.
			Res.ResItem.State arg0 = (Res.ResItem.State)ToLua.CheckObject(L, 2, typeof(Res.ResItem.State));
			obj.state = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index state on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_collectTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// The double is rounded to float on assignment, as in SetStateProgress.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.collectTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index collectTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_collectRefs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Same truncating int cast as refCount: 4.7 stores 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.collectRefs = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index collectRefs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_depList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Slot 2 must hold a List<ResItem> to be assigned.
			System.Collections.Generic.List<Res.ResItem> arg0 = (System.Collections.Generic.List<Res.ResItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Res.ResItem>));
			obj.depList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index depList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_depCounter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Truncates like the other int setters. A value written here is what
			// IsAllDependentLoaded and AddDepCounter later see.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.depCounter = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index depCounter on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_waitList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Slot 2 must hold a List<ResItem>, the same check as depList.
			System.Collections.Generic.List<Res.ResItem> arg0 = (System.Collections.Generic.List<Res.ResItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Res.ResItem>));
			obj.waitList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index waitList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loadAssetItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Slot 2 must hold a ResItem, checked by CheckObject<ResItem>.
			Res.ResItem arg0 = (Res.ResItem)ToLua.CheckObject<Res.ResItem>(L, 2);
			obj.loadAssetItem = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadAssetItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loadAssetName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// CheckString rejects a non-string in slot 2.
			string arg0 = ToLua.CheckString(L, 2);
			obj.loadAssetName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadAssetName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loadAssetType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// CheckMonoType requires slot 2 to hold a System.Type.
			System.Type arg0 = ToLua.CheckMonoType(L, 2);
			obj.loadAssetType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadAssetType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_waitHandleSet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Slot 2 must hold a HashSet<ResHandle>, checked by CheckObject with that type.
			System.Collections.Generic.HashSet<Res.ResHandle> arg0 = (System.Collections.Generic.HashSet<Res.ResHandle>)ToLua.CheckObject<System.Collections.Generic.HashSet<Res.ResHandle>>(L, 2);
			obj.waitHandleSet = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index waitHandleSet on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isWaitDepLoaded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Slot 2 must be a Lua boolean, enforced by luaL_checkboolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isWaitDepLoaded = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isWaitDepLoaded on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needWebLoading(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Uses the same boolean check as the other flag setters.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.needWebLoading = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needWebLoading on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isWebLoading(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Uses the same boolean check as the other flag setters.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isWebLoading = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isWebLoading on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_useAsyncLoad(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Uses the same boolean check as the other flag setters.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useAsyncLoad = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useAsyncLoad on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loadRequest(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Slot 2 must hold an AssetBundleRequest.
			UnityEngine.AssetBundleRequest arg0 = (UnityEngine.AssetBundleRequest)ToLua.CheckObject<UnityEngine.AssetBundleRequest>(L, 2);
			obj.loadRequest = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadRequest on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_wwwTask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Res.ResItem obj = (Res.ResItem)o;
			// Slot 2 must hold a WWWTask.
			Res.WWWTask arg0 = (Res.WWWTask)ToLua.CheckObject<Res.WWWTask>(L, 2);
			obj.wwwTask = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wwwTask on a nil value");
		}
	}
}
