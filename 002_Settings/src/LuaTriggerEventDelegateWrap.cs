/*
 * Exposes LuaTriggerEventDelegate, a MonoBehaviour, to Lua. Static Get and Create take a
 * GameObject first, and Create also needs a Lua table. GetTable and the three SetEnableTrigger
 * switches take the component itself first and are called with colon syntax. The read-only table
 * variable is read straight from the instance field, while GetTable returns a table through the
 * instance's own method. Each callback raises C# exceptions as Lua errors through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class LuaTriggerEventDelegateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaTriggerEventDelegate), typeof(UnityEngine.MonoBehaviour), "LuaTriggerEventDelegate");
		L.RegFunction("GetTable", new LuaCSFunction(GetTable));
		L.RegFunction("Get", new LuaCSFunction(Get));
		L.RegFunction("Create", new LuaCSFunction(Create));
		L.RegFunction("SetEnableTriggerEnter", new LuaCSFunction(SetEnableTriggerEnter));
		L.RegFunction("SetEnableTriggerExit", new LuaCSFunction(SetEnableTriggerExit));
		L.RegFunction("SetEnableTriggerStay", new LuaCSFunction(SetEnableTriggerStay));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("table", new LuaCSFunction(get_table), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTable(IntPtr L)
	{
		try
		{
			// GetTable needs exactly one argument, the component, so Lua calls it as d:GetTable().
			ToLua.CheckArgsCount(L, 1);
			LuaTriggerEventDelegate obj = (LuaTriggerEventDelegate)ToLua.CheckObject<LuaTriggerEventDelegate>(L, 1);
			LuaInterface.LuaTable o = obj.GetTable();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			// Get takes only the GameObject and returns a LuaTable, whereas Create returns the
			// component itself.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			LuaInterface.LuaTable o = LuaTriggerEventDelegate.Get(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
			LuaTriggerEventDelegate o = LuaTriggerEventDelegate.Create(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEnableTriggerEnter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaTriggerEventDelegate obj = (LuaTriggerEventDelegate)ToLua.CheckObject<LuaTriggerEventDelegate>(L, 1);
			// luaL_checkboolean requires an actual Lua boolean at index 2; nil or a number raises
			// an argument error instead of being judged by truthiness.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetEnableTriggerEnter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEnableTriggerExit(IntPtr L)
	{
		try
		{
			// Same two-argument shape as SetEnableTriggerEnter: first the component, then a
			// boolean for the exit switch.
			ToLua.CheckArgsCount(L, 2);
			LuaTriggerEventDelegate obj = (LuaTriggerEventDelegate)ToLua.CheckObject<LuaTriggerEventDelegate>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetEnableTriggerExit(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEnableTriggerStay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaTriggerEventDelegate obj = (LuaTriggerEventDelegate)ToLua.CheckObject<LuaTriggerEventDelegate>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetEnableTriggerStay(arg0);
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
			// ToObject does no type check, so a userdata that is not a UnityEngine.Object throws
			// on the cast and is reported as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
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
			// If index 1 is nil, o stays null and obj.table throws; the catch then reports the
			// nil-index message together with o.
			o = ToLua.ToObject(L, 1);
			LuaTriggerEventDelegate obj = (LuaTriggerEventDelegate)o;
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
