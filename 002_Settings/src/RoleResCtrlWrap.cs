/*
 * Exposes RoleResCtrl to Lua as "RoleResCtrl". Three instance methods, Unity-aware equality and a
 * readable and writable resName are registered. Method callbacks check the receiver's type. The
 * resName accessors take the receiver untyped and turn a failed access into a nil-index Lua error.
 */
using System;
using LuaInterface;

public class RoleResCtrlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RoleResCtrl), typeof(global::UnityEngine.MonoBehaviour), "RoleResCtrl");
		L.RegFunction("FreezeCtrl", new LuaCSFunction(FreezeCtrl));
		L.RegFunction("HasResName", new LuaCSFunction(HasResName));
		L.RegFunction("SetSkeletonDataAsset", new LuaCSFunction(SetSkeletonDataAsset));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Passing both a getter and a setter makes resName assignable from Lua.
		L.RegVar("resName", new LuaCSFunction(get_resName), new LuaCSFunction(set_resName));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FreezeCtrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoleResCtrl roleResCtrl = (RoleResCtrl)ToLua.CheckObject<RoleResCtrl>(L, 1);
			roleResCtrl.FreezeCtrl();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HasResName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RoleResCtrl roleResCtrl = (RoleResCtrl)ToLua.CheckObject<RoleResCtrl>(L, 1);
			// The C# bool is pushed as a Lua boolean, so scripts can test it directly.
			bool b = roleResCtrl.HasResName();
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSkeletonDataAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RoleResCtrl roleResCtrl = (RoleResCtrl)ToLua.CheckObject<RoleResCtrl>(L, 1);
			// Slot 2 must hold a Spine SkeletonDataAsset, and any other type raises a Lua error
			// before SetSkeletonDataAsset is called.
			global::Spine.Unity.SkeletonDataAsset skeletonDataAsset = (global::Spine.Unity.SkeletonDataAsset)ToLua.CheckObject<global::Spine.Unity.SkeletonDataAsset>(L, 2);
			roleResCtrl.SetSkeletonDataAsset(skeletonDataAsset);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Unity's == is used here, so a destroyed RoleResCtrl equals nil in Lua.
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = @object == object2;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resName(IntPtr L)
	{
		object o = null;
		try
		{
			// The receiver is not type-checked, so a nil or mismatched slot 1 fails on the access
			// and yields the nil-index message.
			o = ToLua.ToObject(L, 1);
			RoleResCtrl roleResCtrl = (RoleResCtrl)o;
			string resName = roleResCtrl.resName;
			LuaDLL.lua_pushstring(L, resName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			RoleResCtrl roleResCtrl = (RoleResCtrl)o;
			// The value must be a Lua string at slot 2, and the target is read from slot 1 before
			// it.
			string resName = ToLua.CheckString(L, 2);
			roleResCtrl.resName = resName;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resName on a nil value");
		}
	}
}
