/// <summary>
/// Exposes the WebSocketClient component to Lua through C# callbacks. Each callback reads its
/// arguments from the Lua stack, calls the matching member, and pushes any result back. Register
/// must run once on the Lua state before scripts use the class; it binds the methods and
/// getter/setter pairs under the name WebSocketClient, with MonoBehaviour as base. Each callback
/// returns how many values it pushed and turns a thrown exception into a Lua error. The static
/// instance field and four Action callback fields are the state Lua shares with the client.
/// </summary>
public class WebSocketClientWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class table and EndClass closes it, so every registration below
		// must sit between the two; MonoBehaviour is named as the base class.
		L.BeginClass(typeof(WebSocketClient), typeof(UnityEngine.MonoBehaviour), "WebSocketClient");
		L.RegFunction("IsConnected", (LuaInterface.LuaCSFunction)IsConnected);
		L.RegFunction("Connect", (LuaInterface.LuaCSFunction)Connect);
		L.RegFunction("IsReconnecting", (LuaInterface.LuaCSFunction)IsReconnecting);
		L.RegFunction("CallServer", (LuaInterface.LuaCSFunction)CallServer);
		L.RegFunction("SendCacheCallData", (LuaInterface.LuaCSFunction)SendCacheCallData);
		L.RegFunction("Close", (LuaInterface.LuaCSFunction)Close);
		// __eq and __tostring are Lua metamethods, so == between two wrapped objects and
		// tostring() on one are routed to these callbacks.
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter with a setter: reading the field from Lua calls the first and
		// assigning to it calls the second.
		L.RegVar("instance", (LuaInterface.LuaCSFunction)get_instance, (LuaInterface.LuaCSFunction)set_instance);
		L.RegVar("luaRpcCall", (LuaInterface.LuaCSFunction)get_luaRpcCall, (LuaInterface.LuaCSFunction)set_luaRpcCall);
		L.RegVar("ConnectSuccess", (LuaInterface.LuaCSFunction)get_ConnectSuccess, (LuaInterface.LuaCSFunction)set_ConnectSuccess);
		L.RegVar("ConnectFailed", (LuaInterface.LuaCSFunction)get_ConnectFailed, (LuaInterface.LuaCSFunction)set_ConnectFailed);
		L.RegVar("ConnectLost", (LuaInterface.LuaCSFunction)get_ConnectLost, (LuaInterface.LuaCSFunction)set_ConnectLost);
		L.RegVar("DisConnect", (LuaInterface.LuaCSFunction)get_DisConnect, (LuaInterface.LuaCSFunction)set_DisConnect);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsConnected(System.IntPtr L)
	{
		try
		{
			// Raises a Lua error unless exactly one argument is passed, the receiver in slot 1, so
			// Lua must call this with colon syntax.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WebSocketClient obj = (WebSocketClient)LuaInterface.ToLua.CheckObject<WebSocketClient>(L, 1);
			System.Boolean o = obj.IsConnected();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// One boolean was pushed, so the Lua call sees a single return value.
			return 1;
		}
		catch (System.Exception e)
		{
			// Reports the exception as a Lua error so it unwinds through Lua rather than escaping
			// into the native caller.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Connect(System.IntPtr L)
	{
		try
		{
			// Two slots are required: the receiver and the string passed on to Connect.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			WebSocketClient obj = (WebSocketClient)LuaInterface.ToLua.CheckObject<WebSocketClient>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Connect(arg0);
			// Returning 0 tells Lua nothing was pushed, so the call yields no values.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsReconnecting(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WebSocketClient obj = (WebSocketClient)LuaInterface.ToLua.CheckObject<WebSocketClient>(L, 1);
			System.Boolean o = obj.IsReconnecting();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CallServer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			WebSocketClient obj = (WebSocketClient)LuaInterface.ToLua.CheckObject<WebSocketClient>(L, 1);
			// The payload in slot 2 is converted to a byte array before the client sees it.
			System.Byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
			obj.CallServer(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendCacheCallData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WebSocketClient obj = (WebSocketClient)LuaInterface.ToLua.CheckObject<WebSocketClient>(L, 1);
			obj.SendCacheCallData();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Close(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WebSocketClient obj = (WebSocketClient)LuaInterface.ToLua.CheckObject<WebSocketClient>(L, 1);
			obj.Close();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check; a value that is not a UnityEngine.Object makes the cast
			// throw, and the catch reports it as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Both operands are typed UnityEngine.Object, so Unity's overloaded == is used and a
			// destroyed component compares equal to null.
			System.Boolean o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_instance(System.IntPtr L)
	{
		try
		{
			// Static field, so no receiver is read from the stack.
			LuaInterface.ToLua.Push(L, WebSocketClient.instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_luaRpcCall(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass the receiver along; if slot 1 is nil, o
		// stays null and the field access below throws.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaRpcCall ret = ((WebSocketClient)o).luaRpcCall;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// Passing o and this message lets the error describe indexing a nil receiver instead
			// of a bare exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index luaRpcCall on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ConnectSuccess(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Pushes whatever delegate is stored now, so Lua sees handlers set from C# as well as
			// from Lua.
			System.Action ret = ((WebSocketClient)o).ConnectSuccess;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ConnectSuccess on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ConnectFailed(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Action ret = ((WebSocketClient)o).ConnectFailed;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ConnectFailed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ConnectLost(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Action ret = ((WebSocketClient)o).ConnectLost;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ConnectLost on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DisConnect(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Action ret = ((WebSocketClient)o).DisConnect;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DisConnect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_instance(System.IntPtr L)
	{
		try
		{
			// The new value is read from slot 2; slot 1 is not read for this static field, and a
			// wrong type raises a Lua error before the assignment.
			WebSocketClient arg0 = (WebSocketClient)LuaInterface.ToLua.CheckObject<WebSocketClient>(L, 2);
			WebSocketClient.instance = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_luaRpcCall(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WebSocketClient obj = (WebSocketClient)o;
			// CheckObject raises a Lua error if slot 2 is not a LuaRpcCall, before the field is
			// touched, so a failed set leaves the old value.
			LuaRpcCall arg0 = (LuaRpcCall)LuaInterface.ToLua.CheckObject<LuaRpcCall>(L, 2);
			obj.luaRpcCall = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index luaRpcCall on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ConnectSuccess(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WebSocketClient obj = (WebSocketClient)o;
			// CheckDelegate turns the Lua value in slot 2 into an Action; if the conversion fails
			// it throws before the assignment, so the old handler stays.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			// Plain assignment replaces the whole delegate, so with two handlers attached earlier
			// via += from C#, only this new one remains.
			obj.ConnectSuccess = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ConnectSuccess on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ConnectFailed(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WebSocketClient obj = (WebSocketClient)o;
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			// Replaces rather than appends, as with ConnectSuccess.
			obj.ConnectFailed = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ConnectFailed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ConnectLost(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WebSocketClient obj = (WebSocketClient)o;
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			// Replaces rather than appends, as with ConnectSuccess.
			obj.ConnectLost = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ConnectLost on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_DisConnect(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WebSocketClient obj = (WebSocketClient)o;
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			// Replaces rather than appends, as with ConnectSuccess.
			obj.DisConnect = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DisConnect on a nil value");
		}
	}
}
