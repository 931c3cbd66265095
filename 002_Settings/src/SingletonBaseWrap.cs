/*
 * Exposes SingletonBase to Lua with only ClearInstance and __tostring; no New is registered, so
 * Lua cannot construct one through this class.
 */
using System;
using LuaInterface;

public class SingletonBaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SingletonBase), typeof(System.Object), "SingletonBase");
		L.RegFunction("ClearInstance", new LuaCSFunction(ClearInstance));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearInstance(IntPtr L)
	{
		try
		{
			// Exactly one slot: the SingletonBase object whose ClearInstance runs.
			ToLua.CheckArgsCount(L, 1);
			SingletonBase obj = (SingletonBase)ToLua.CheckObject<SingletonBase>(L, 1);
			obj.ClearInstance();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
