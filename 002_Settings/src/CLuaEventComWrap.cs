/*
 * Binds CLuaEventCom for Lua. Get takes a GameObject, and Create takes a GameObject plus a Lua
 * table. OnEvent forwards an event name, an integer and optional extra values to the component.
 * OnEvent picks its overload by argument count and checked types, while Get and Create check an
 * exact count.
 */
using System;
using LuaInterface;

public class CLuaEventComWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CLuaEventCom), typeof(UnityEngine.MonoBehaviour), "CLuaEventCom");
		L.RegFunction("Get", new LuaCSFunction(Get));
		L.RegFunction("Create", new LuaCSFunction(Create));
		L.RegFunction("OnEvent", new LuaCSFunction(OnEvent));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			LuaInterface.LuaTable o = CLuaEventCom.Get(arg0);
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
			// Create returns the component itself, whereas Get returns a Lua table.
			CLuaEventCom o = CLuaEventCom.Create(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// CheckTypes tests slots 1 to 3 without raising, so a type mismatch falls through to
			// the next branch rather than erroring.
			if (count == 3 && TypeChecker.CheckTypes<CLuaEventCom, string, int>(L, 1))
			{
				CLuaEventCom obj = (CLuaEventCom)ToLua.CheckObject<CLuaEventCom>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.OnEvent(arg0, arg1);
				return 0;
			}
			else if (count >= 3 && TypeChecker.CheckTypes<CLuaEventCom, string, int>(L, 1))
			{
				CLuaEventCom obj = (CLuaEventCom)ToLua.CheckObject<CLuaEventCom>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				object[] arg2 = ToLua.ToParamsObject<object>(L, 4, count - 3);
				obj.OnEvent(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Fewer than three arguments, or wrong types in the first three slots, end here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: CLuaEventCom.OnEvent");
			}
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
