/*
 * Exposes LuaRpcCall, a MonoBehaviour, to Lua, including its three static fields downlinkWaitList,
 * callQueue and luaFunction. Because those fields are static, the getters ignore the stack
 * arguments, and every setter replaces one reference shared by all instances, reading the new
 * value from stack index 2. DownlinkCall and ClearDownlinkCall act on an instance passed first.
 * The Lua-side Register forwards a LuaState userdata to LuaRpcCall.Register. Failures are raised
 * as Lua errors via toluaL_exception.
 */
using System;
using LuaInterface;

public class LuaRpcCallWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaRpcCall), typeof(UnityEngine.MonoBehaviour), "LuaRpcCall");
		// The Lua name Register maps to _m_Register, which forwards to LuaRpcCall.Register, not to
		// this wrapper's own registration method.
		L.RegFunction("Register", new LuaCSFunction(_m_Register));
		L.RegFunction("DownlinkCall", new LuaCSFunction(DownlinkCall));
		L.RegFunction("ClearDownlinkCall", new LuaCSFunction(ClearDownlinkCall));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("downlinkWaitList", new LuaCSFunction(get_downlinkWaitList), new LuaCSFunction(set_downlinkWaitList));
		L.RegVar("callQueue", new LuaCSFunction(get_callQueue), new LuaCSFunction(set_callQueue));
		L.RegVar("luaFunction", new LuaCSFunction(get_luaFunction), new LuaCSFunction(set_luaFunction));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _m_Register(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The single argument must be a LuaState object userdata, checked by type before the
			// call.
			LuaInterface.LuaState arg0 = (LuaInterface.LuaState)ToLua.CheckObject<LuaInterface.LuaState>(L, 1);
			LuaRpcCall.Register(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DownlinkCall(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaRpcCall obj = (LuaRpcCall)ToLua.CheckObject<LuaRpcCall>(L, 1);
			// The downlink call at index 2 must be an RpcDownlinkCall userdata; any other type
			// raises an argument error.
			RpcDownlinkCall arg0 = (RpcDownlinkCall)ToLua.CheckObject<RpcDownlinkCall>(L, 2);
			obj.DownlinkCall(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearDownlinkCall(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaRpcCall obj = (LuaRpcCall)ToLua.CheckObject<LuaRpcCall>(L, 1);
			obj.ClearDownlinkCall();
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
	static int get_downlinkWaitList(IntPtr L)
	{
		try
		{
			// No stack argument is read: the value comes from the static field, whatever instance
			// or class table Lua indexed.
			ToLua.PushObject(L, LuaRpcCall.downlinkWaitList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_downlinkWaitList(IntPtr L)
	{
		try
		{
			// Index 2 holds the assigned value and index 1 the object or class table being
			// assigned into; the value must be a List<RpcDownlinkCall>, and the previous list is
			// simply replaced.
			System.Collections.Generic.List<RpcDownlinkCall> arg0 = (System.Collections.Generic.List<RpcDownlinkCall>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<RpcDownlinkCall>));
			LuaRpcCall.downlinkWaitList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_callQueue(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, LuaRpcCall.callQueue);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_callQueue(IntPtr L)
	{
		try
		{
			// Works like the list setter: the queue at index 2 replaces LuaRpcCall.callQueue for
			// every instance.
			System.Collections.Generic.Queue<RpcDownlinkCall> arg0 = (System.Collections.Generic.Queue<RpcDownlinkCall>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Queue<RpcDownlinkCall>));
			LuaRpcCall.callQueue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaFunction(IntPtr L)
	{
		try
		{
			ToLua.Push(L, LuaRpcCall.luaFunction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaFunction(IntPtr L)
	{
		try
		{
			// The value at index 2 must be a Lua function; it becomes the single static callback
			// that LuaRpcCall holds.
			LuaInterface.LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			LuaRpcCall.luaFunction = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
