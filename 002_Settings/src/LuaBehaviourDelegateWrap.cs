/*
 * Exposes LuaBehaviourDelegate, a DestroyNotifyBehaviour subclass that holds a Lua table. Lua can
 * bind a table with InitWithTable, read it back through GetTable or the read-only table field, and
 * compare instances with ==. Method callbacks check the argument count and the receiver type. The
 * field getter keeps the receiver in o so that a nil receiver is reported as a nil index.
 */
using System;
using LuaInterface;

public class LuaBehaviourDelegateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaBehaviourDelegate), typeof(DestroyNotifyBehaviour), "LuaBehaviourDelegate");
		L.RegFunction("GetTable", new LuaCSFunction(GetTable));
		L.RegFunction("InitWithTable", new LuaCSFunction(InitWithTable));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// No setter is given, so Lua can read table but must go through InitWithTable to supply
		// one.
		L.RegVar("table", new LuaCSFunction(get_table), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaBehaviourDelegate obj = (LuaBehaviourDelegate)ToLua.CheckObject<LuaBehaviourDelegate>(L, 1);
			LuaInterface.LuaTable o = obj.GetTable();
			// The LuaTable is pushed back onto the stack so Lua receives it as an ordinary table
			// value.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitWithTable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaBehaviourDelegate obj = (LuaBehaviourDelegate)ToLua.CheckObject<LuaBehaviourDelegate>(L, 1);
			// CheckLuaTable requires a Lua table at index 2 and raises a Lua error for any other
			// value.
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.InitWithTable(arg0);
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
			// Unity's Object equality applies, so a destroyed behaviour equals nil.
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
	static int get_table(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaBehaviourDelegate obj = (LuaBehaviourDelegate)o;
			// This reads the field directly rather than calling GetTable.
			LuaInterface.LuaTable ret = obj.table;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index table on a nil value");
		}
	}
}
