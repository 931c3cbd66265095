/*
 * Binds the TcpSocket MonoBehaviour to Lua through tolua. Register builds the class table with
 * TcpSocket's methods, an equality metamethod, a static instance property, a constant, and
 * instance properties for the callback delegates, the connection flag and socketPwd. Each wrapper
 * reads its arguments off the Lua stack, calls the matching TcpSocket member, pushes any result
 * and returns how many values it pushed. Exceptions are caught and handed to toluaL_exception, so
 * they surface in Lua as errors.
 */
using System;
using LuaInterface;

public class TcpSocketWrap
{
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type links this table to the base class table, so
		// members registered there also resolve on a TcpSocket from Lua.
		L.BeginClass(typeof(TcpSocket), typeof(UnityEngine.MonoBehaviour), "TcpSocket");
		L.RegFunction("AttachGatewaySign", new LuaCSFunction(AttachGatewaySign));
		L.RegFunction("Reset", new LuaCSFunction(Reset));
		L.RegFunction("CheckNetworkReachable", new LuaCSFunction(CheckNetworkReachable));
		L.RegFunction("Connect", new LuaCSFunction(Connect));
		L.RegFunction("NeedReconnectForLua", new LuaCSFunction(NeedReconnectForLua));
		L.RegFunction("TestDisconnect", new LuaCSFunction(TestDisconnect));
		L.RegFunction("Disconnect", new LuaCSFunction(Disconnect));
		// __eq makes Lua's == between two wrapped objects use Unity object equality instead of
		// userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// instance is static: its getter reads nothing from the stack and its setter takes the new
		// value from index 2.
		L.RegVar("instance", new LuaCSFunction(get_instance), new LuaCSFunction(set_instance));
		// Registered as a Lua number, so scripts read 2 here.
		L.RegConstant("PACKERT_HEADER_LEN", 2.0);
		L.RegVar("StartConnect", new LuaCSFunction(get_StartConnect), new LuaCSFunction(set_StartConnect));
		L.RegVar("ConnectSuccess", new LuaCSFunction(get_ConnectSuccess), new LuaCSFunction(set_ConnectSuccess));
		L.RegVar("ConnectFailed", new LuaCSFunction(get_ConnectFailed), new LuaCSFunction(set_ConnectFailed));
		L.RegVar("ConnectLost", new LuaCSFunction(get_ConnectLost), new LuaCSFunction(set_ConnectLost));
		L.RegVar("DisConnect", new LuaCSFunction(get_DisConnect), new LuaCSFunction(set_DisConnect));
		L.RegVar("luaRpcCall", new LuaCSFunction(get_luaRpcCall), new LuaCSFunction(set_luaRpcCall));
		// isConnected has a null setter, so Lua may read it but not assign it.
		L.RegVar("isConnected", new LuaCSFunction(get_isConnected), null);
		L.RegVar("socketPwd", new LuaCSFunction(get_socketPwd), new LuaCSFunction(set_socketPwd));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AttachGatewaySign(IntPtr L)
	{
		int result;
		try
		{
			// Called as socket:AttachGatewaySign(key), the colon supplying the socket as argument
			// 1; any other count, or a non-string key, raises a Lua error before TcpSocket is
			// reached.
			ToLua.CheckArgsCount(L, 2);
			TcpSocket tcpSocket = (TcpSocket)ToLua.CheckObject<TcpSocket>(L, 1);
			string keyinfo = ToLua.CheckString(L, 2);
			string value = tcpSocket.AttachGatewaySign(keyinfo);
			LuaDLL.lua_pushstring(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			// The int returned by toluaL_exception is what this callback hands back to Lua after
			// raising the error.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		int result;
		try
		{
			// Only the socket itself is expected; calls like this push nothing and return 0, so
			// Lua sees no return values.
			ToLua.CheckArgsCount(L, 1);
			TcpSocket tcpSocket = (TcpSocket)ToLua.CheckObject<TcpSocket>(L, 1);
			tcpSocket.Reset();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckNetworkReachable(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TcpSocket tcpSocket = (TcpSocket)ToLua.CheckObject<TcpSocket>(L, 1);
			bool value = tcpSocket.CheckNetworkReachable();
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Connect(IntPtr L)
	{
		int result;
		try
		{
			// socket:Connect(ip, port) arrives as three stack values: the socket, the address
			// string and the port.
			ToLua.CheckArgsCount(L, 3);
			TcpSocket tcpSocket = (TcpSocket)ToLua.CheckObject<TcpSocket>(L, 1);
			string ip = ToLua.CheckString(L, 2);
			// luaL_checknumber rejects non-numbers, and the int cast drops the fraction, so 8080.7
			// connects to port 8080.
			int port = (int)LuaDLL.luaL_checknumber(L, 3);
			tcpSocket.Connect(ip, port);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NeedReconnectForLua(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TcpSocket tcpSocket = (TcpSocket)ToLua.CheckObject<TcpSocket>(L, 1);
			tcpSocket.NeedReconnectForLua();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TestDisconnect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TcpSocket tcpSocket = (TcpSocket)ToLua.CheckObject<TcpSocket>(L, 1);
			tcpSocket.TestDisconnect();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Disconnect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TcpSocket tcpSocket = (TcpSocket)ToLua.CheckObject<TcpSocket>(L, 1);
			tcpSocket.Disconnect();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check; a value that is not a Unity object on either side makes
			// the cast throw, which is reported as a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded ==, so a destroyed socket compares equal to
			// null even while a managed reference to it still exists.
			bool value = obj == x;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_instance(IntPtr L)
	{
		int result;
		try
		{
			ToLua.Push(L, TcpSocket.instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StartConnect(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to toluaL_exception with the
		// "attempt to index" message, which covers the case where argument 1 was nil and the field
		// access threw.
		object obj = null;
		int result;
		try
		{
			// Argument 1 is the socket being indexed; ToObject does not check its type, so nil
			// becomes null and the field read below throws.
			obj = ToLua.ToObject(L, 1);
			Action startConnect = ((TcpSocket)obj).StartConnect;
			ToLua.Push(L, startConnect);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index StartConnect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ConnectSuccess(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Action connectSuccess = ((TcpSocket)obj).ConnectSuccess;
			ToLua.Push(L, connectSuccess);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConnectSuccess on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ConnectFailed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Action connectFailed = ((TcpSocket)obj).ConnectFailed;
			ToLua.Push(L, connectFailed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConnectFailed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ConnectLost(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Action connectLost = ((TcpSocket)obj).ConnectLost;
			ToLua.Push(L, connectLost);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConnectLost on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DisConnect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Action disConnect = ((TcpSocket)obj).DisConnect;
			ToLua.Push(L, disConnect);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DisConnect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_luaRpcCall(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaRpcCall luaRpcCall = ((TcpSocket)obj).luaRpcCall;
			ToLua.Push(L, luaRpcCall);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index luaRpcCall on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isConnected(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool isConnected = ((TcpSocket)obj).isConnected;
			LuaDLL.lua_pushboolean(L, isConnected);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isConnected on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_socketPwd(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			string socketPwd = ((TcpSocket)obj).socketPwd;
			LuaDLL.lua_pushstring(L, socketPwd);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index socketPwd on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_instance(IntPtr L)
	{
		int result;
		try
		{
			// For a static setter, index 1 holds the class table and the new value sits at index
			// 2; CheckObject raises a Lua error for a value of another type.
			TcpSocket.instance = (TcpSocket)ToLua.CheckObject<TcpSocket>(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_StartConnect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TcpSocket tcpSocket = (TcpSocket)obj;
			// CheckDelegate turns the Lua value at index 2 into an Action; the plain assignment
			// then replaces any handler already stored instead of adding to it.
			Action startConnect = (Action)ToLua.CheckDelegate<Action>(L, 2);
			tcpSocket.StartConnect = startConnect;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index StartConnect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ConnectSuccess(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TcpSocket tcpSocket = (TcpSocket)obj;
			Action connectSuccess = (Action)ToLua.CheckDelegate<Action>(L, 2);
			// Same replace-not-combine behaviour as StartConnect; the other Action setters below
			// differ only in the field they write.
			tcpSocket.ConnectSuccess = connectSuccess;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConnectSuccess on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ConnectFailed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TcpSocket tcpSocket = (TcpSocket)obj;
			Action connectFailed = (Action)ToLua.CheckDelegate<Action>(L, 2);
			tcpSocket.ConnectFailed = connectFailed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConnectFailed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ConnectLost(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TcpSocket tcpSocket = (TcpSocket)obj;
			Action connectLost = (Action)ToLua.CheckDelegate<Action>(L, 2);
			tcpSocket.ConnectLost = connectLost;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConnectLost on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DisConnect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TcpSocket tcpSocket = (TcpSocket)obj;
			Action disConnect = (Action)ToLua.CheckDelegate<Action>(L, 2);
			tcpSocket.DisConnect = disConnect;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DisConnect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_luaRpcCall(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TcpSocket tcpSocket = (TcpSocket)obj;
			// Unlike the Action setters, this value is checked as a LuaRpcCall object with
			// CheckObject rather than converted through CheckDelegate.
			LuaRpcCall luaRpcCall = (LuaRpcCall)ToLua.CheckObject<LuaRpcCall>(L, 2);
			tcpSocket.luaRpcCall = luaRpcCall;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index luaRpcCall on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_socketPwd(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TcpSocket tcpSocket = (TcpSocket)obj;
			// The string is read before the field is written, so an argument that CheckString
			// rejects leaves socketPwd unchanged.
			string socketPwd = ToLua.CheckString(L, 2);
			tcpSocket.socketPwd = socketPwd;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index socketPwd on a nil value");
		}
		return result;
	}
}
