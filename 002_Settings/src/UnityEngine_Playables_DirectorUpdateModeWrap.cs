/*
 * Exposes Unity's DirectorUpdateMode enum to Lua through ToLua. Register builds an enum table with
 * four read-only fields, each pushing its matching value, plus an IntToEnum function that casts a
 * Lua number. It then installs Check and Push hooks so generic marshalling code can test for and
 * push this enum type.
 */
using System;
using LuaInterface;

public class UnityEngine_Playables_DirectorUpdateModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.Playables.DirectorUpdateMode), "DirectorUpdateMode");
		// No setter is passed, so the field is only readable.
		L.RegVar("DSPClock", new LuaCSFunction(get_DSPClock), null);
		L.RegVar("GameTime", new LuaCSFunction(get_GameTime), null);
		L.RegVar("UnscaledGameTime", new LuaCSFunction(get_UnscaledGameTime), null);
		L.RegVar("Manual", new LuaCSFunction(get_Manual), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These hooks are static per generic type, so they apply to every LuaState.
		TypeTraits<UnityEngine.Playables.DirectorUpdateMode>.Check = CheckType;
		StackTraits<UnityEngine.Playables.DirectorUpdateMode>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.Playables.DirectorUpdateMode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.Playables.DirectorUpdateMode), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DSPClock(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Playables.DirectorUpdateMode.DSPClock);
		// Returning 1 tells Lua one result was pushed.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GameTime(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Playables.DirectorUpdateMode.GameTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UnscaledGameTime(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Playables.DirectorUpdateMode.UnscaledGameTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Manual(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Playables.DirectorUpdateMode.Manual);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The double is truncated toward zero, so 1.9 becomes 1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// C# casts any int without checking, so unnamed values pass through.
		UnityEngine.Playables.DirectorUpdateMode o = (UnityEngine.Playables.DirectorUpdateMode)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
