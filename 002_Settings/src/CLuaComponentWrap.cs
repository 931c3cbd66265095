/*
 * Exposes CLuaComponent, a plain C# class, to Lua. New builds an instance, Init passes it an
 * integer id and a Lua table, and the Awake, OnEnable, OnDisable and OnDestroy callbacks forward
 * to the same-named instance methods. The fields table and id are exposed read-only. Each callback
 * checks the exact argument count, with slot 1 as the receiver, and turns exceptions into Lua
 * errors.
 */
using System;
using LuaInterface;

public class CLuaComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CLuaComponent), typeof(System.Object), "CLuaComponent");
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("Awake", new LuaCSFunction(Awake));
		L.RegFunction("OnEnable", new LuaCSFunction(OnEnable));
		L.RegFunction("OnDisable", new LuaCSFunction(OnDisable));
		L.RegFunction("OnDestroy", new LuaCSFunction(OnDestroy));
		L.RegFunction("New", new LuaCSFunction(_CreateCLuaComponent));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Both fields have null setters, so Lua cannot assign them through this binding.
		L.RegVar("table", new LuaCSFunction(get_table), null);
		L.RegVar("id", new LuaCSFunction(get_id), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			CLuaComponent obj = (CLuaComponent)ToLua.CheckObject<CLuaComponent>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			// Slot 2 is truncated to int and slot 3 must be a Lua table; both go to Init in that
			// order.
			obj.Init(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Awake(IntPtr L)
	{
		try
		{
			// The lifecycle forwarders take only the receiver, so a call with any extra argument
			// fails the count check.
			ToLua.CheckArgsCount(L, 1);
			CLuaComponent obj = (CLuaComponent)ToLua.CheckObject<CLuaComponent>(L, 1);
			obj.Awake();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CLuaComponent obj = (CLuaComponent)ToLua.CheckObject<CLuaComponent>(L, 1);
			obj.OnEnable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDisable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CLuaComponent obj = (CLuaComponent)ToLua.CheckObject<CLuaComponent>(L, 1);
			obj.OnDisable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CLuaComponent obj = (CLuaComponent)ToLua.CheckObject<CLuaComponent>(L, 1);
			obj.OnDestroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCLuaComponent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			CLuaComponent obj = new CLuaComponent();
			// New takes no arguments, and the instance is pushed with PushObject as userdata.
			ToLua.PushObject(L, obj);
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
			CLuaComponent obj = (CLuaComponent)o;
			LuaInterface.LuaTable ret = obj.table;
			// The stored LuaTable is pushed back, so Lua receives the table itself.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// If slot 1 is nil, reading the field throws, and this message names the field that
			// was indexed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index table on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CLuaComponent obj = (CLuaComponent)o;
			int ret = obj.id;
			// The id is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}
}
