/*
 * Gives Lua access to a SpineAnimReplayCtrl component: Unity-style equality, the static
 * FORCE_UPDATE_ON_ENABLE flag, and the idleAnimName and useQuickMask fields, each with a getter
 * and a setter. Instance accessors take the component in slot 1, and setters take the new value in
 * slot 2. No New is registered.
 */
using System;
using LuaInterface;

public class SpineAnimReplayCtrlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SpineAnimReplayCtrl), typeof(UnityEngine.MonoBehaviour), "SpineAnimReplayCtrl");
		// __eq makes Lua's == between two of these objects use UnityEngine.Object equality.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("FORCE_UPDATE_ON_ENABLE", new LuaCSFunction(get_FORCE_UPDATE_ON_ENABLE), new LuaCSFunction(set_FORCE_UPDATE_ON_ENABLE));
		L.RegVar("idleAnimName", new LuaCSFunction(get_idleAnimName), new LuaCSFunction(set_idleAnimName));
		L.RegVar("useQuickMask", new LuaCSFunction(get_useQuickMask), new LuaCSFunction(set_useQuickMask));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check; a value that is not a UnityEngine.Object fails the
			// cast, and the exception goes to the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used, which treats a destroyed object as equal
			// to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FORCE_UPDATE_ON_ENABLE(IntPtr L)
	{
		try
		{
			// The static value is read directly; no stack slot is examined.
			LuaDLL.lua_pushboolean(L, SpineAnimReplayCtrl.FORCE_UPDATE_ON_ENABLE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FORCE_UPDATE_ON_ENABLE(IntPtr L)
	{
		try
		{
			// The new value sits in slot 2 even for this static field; slot 1 is not read.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			SpineAnimReplayCtrl.FORCE_UPDATE_ON_ENABLE = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_idleAnimName(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver, which may be null, to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds nil, obj is null and the field read throws; the catch reports this
			// as indexing idleAnimName on a nil value.
			SpineAnimReplayCtrl obj = (SpineAnimReplayCtrl)o;
			string ret = obj.idleAnimName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index idleAnimName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_idleAnimName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SpineAnimReplayCtrl obj = (SpineAnimReplayCtrl)o;
			// The replacement name must be a string in slot 2.
			string arg0 = ToLua.CheckString(L, 2);
			obj.idleAnimName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index idleAnimName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useQuickMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SpineAnimReplayCtrl obj = (SpineAnimReplayCtrl)o;
			bool ret = obj.useQuickMask;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useQuickMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useQuickMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SpineAnimReplayCtrl obj = (SpineAnimReplayCtrl)o;
			// The new flag must be a boolean in slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useQuickMask = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useQuickMask on a nil value");
		}
	}
}
