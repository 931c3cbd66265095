/// <summary>
/// Publishes the NetworkErrorCode enum to Lua as a table of read-only named values plus an
/// IntToEnum converter. It also installs the check and push hooks that tolua's generic code uses
/// for this enum type. Each named getter pushes one fixed value and returns one result; none reads
/// an argument or has an exception handler.
/// </summary>
public class NetworkErrorCodeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum and EndEnum bracket the registration. Every RegVar has a null setter, so Lua
		// can read NetworkErrorCode.NEC_SocketException but cannot reassign it.
		L.BeginEnum(typeof(NetworkErrorCode), "NetworkErrorCode");
		L.RegVar("NEC_None", get_NEC_None, null);
		L.RegVar("NEC_ReceiverEnd", get_NEC_ReceiverEnd, null);
		L.RegVar("NEC_ReadHeadError", get_NEC_ReadHeadError, null);
		L.RegVar("NEC_ReadBodyError", get_NEC_ReadBodyError, null);
		L.RegVar("NEC_ArgumentNullException", get_NEC_ArgumentNullException, null);
		L.RegVar("NEC_ArgumentOutOfRangeException", get_NEC_ArgumentOutOfRangeException, null);
		L.RegVar("NEC_IOException", get_NEC_IOException, null);
		L.RegVar("NEC_ObjectDisposedException", get_NEC_ObjectDisposedException, null);
		L.RegVar("NEC_SocketException", get_NEC_SocketException, null);
		L.RegVar("NEC_NetworkLag", get_NEC_NetworkLag, null);
		L.RegVar("NEC_Test", get_NEC_Test, null);
		L.RegVar("NEC_Lag", get_NEC_Lag, null);
		L.RegVar("NEC_Unknown", get_NEC_Unknown, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks are set after EndEnum, so generic tolua code that checks or pushes a
		// NetworkErrorCode goes through CheckType and Push below.
		LuaInterface.TypeTraits<NetworkErrorCode>.Check = CheckType;
		LuaInterface.StackTraits<NetworkErrorCode>.Push = Push;
	}

	static void Push(System.IntPtr L, NetworkErrorCode arg)
	{
		// Pushes through ToLua's enum push, the same call the named getters use, so both produce
		// the same Lua representation.
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		// Accepts the slot only if tolua recognizes its value as this enum type.
		return LuaInterface.TypeChecker.CheckEnumType(typeof(NetworkErrorCode), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NEC_None(System.IntPtr L)
	{
		// Each getter has this shape: push one constant and return 1 as the result count.
		LuaInterface.ToLua.Push(L, NetworkErrorCode.NEC_None);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NEC_ReceiverEnd(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, NetworkErrorCode.NEC_ReceiverEnd);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NEC_ReadHeadError(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, NetworkErrorCode.NEC_ReadHeadError);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NEC_ReadBodyError(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, NetworkErrorCode.NEC_ReadBodyError);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NEC_ArgumentNullException(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, NetworkErrorCode.NEC_ArgumentNullException);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NEC_ArgumentOutOfRangeException(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, NetworkErrorCode.NEC_ArgumentOutOfRangeException);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NEC_IOException(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, NetworkErrorCode.NEC_IOException);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NEC_ObjectDisposedException(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, NetworkErrorCode.NEC_ObjectDisposedException);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NEC_SocketException(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, NetworkErrorCode.NEC_SocketException);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NEC_NetworkLag(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, NetworkErrorCode.NEC_NetworkLag);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NEC_Test(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, NetworkErrorCode.NEC_Test);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NEC_Lag(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, NetworkErrorCode.NEC_Lag);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NEC_Unknown(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, NetworkErrorCode.NEC_Unknown);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields a double that is cast with no range check, so any number becomes a
		// NetworkErrorCode, even one with no named member. A fraction is truncated, so 2.9 becomes
		// 2, and a non-numeric argument reads as 0 under Lua's lua_tonumber.
		NetworkErrorCode arg0 = (NetworkErrorCode)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}
