/*
 * Registers PlaneShadowReceiverBase with Lua as a subclass of the ReceiverBase binding, adding
 * only equality and string conversion. op_Equality compares two Unity objects with Unity's
 * overloaded == and returns one Lua boolean, turning exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class FastShadowReceiver_PlaneShadowReceiverBaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FastShadowReceiver.PlaneShadowReceiverBase), typeof(FastShadowReceiver.ReceiverBase), "PlaneShadowReceiverBase");
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0==arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
