/*
 * Exposes Unity's ThreadPriority enum to Lua: Register builds an enum table with four read-only
 * fields, each pushing one value, plus an IntToEnum conversion, then installs hooks so wrapped
 * calls can check and push this enum.
 */
using LuaInterface;

public class UnityEngine_ThreadPriorityWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.ThreadPriority), "ThreadPriority");
		L.RegVar("Low", get_Low, null);
		L.RegVar("BelowNormal", get_BelowNormal, null);
		L.RegVar("Normal", get_Normal, null);
		L.RegVar("High", get_High, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks are how generic marshalling code type-checks ThreadPriority arguments and
		// pushes ThreadPriority results.
		LuaInterface.TypeTraits<UnityEngine.ThreadPriority>.Check = CheckType;
		LuaInterface.StackTraits<UnityEngine.ThreadPriority>.Push = Push;
	}

	static void Push(System.IntPtr L, UnityEngine.ThreadPriority arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.ThreadPriority), L, pos);
	}

	/// <summary>
	/// Each getter returns 1, the count of values it leaves on the Lua stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Low(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ThreadPriority.Low);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_BelowNormal(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ThreadPriority.BelowNormal);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Normal(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ThreadPriority.Normal);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_High(System.IntPtr L)
	{
		ToLua.Push(L, UnityEngine.ThreadPriority.High);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// The cast truncates the Lua number toward zero, so 2.7 gives 2; integers outside the four
		// named values still become an enum value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.ThreadPriority o = (UnityEngine.ThreadPriority)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
