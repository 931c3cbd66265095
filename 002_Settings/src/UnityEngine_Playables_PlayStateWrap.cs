/*
 * Exposes the PlayState enum to Lua as a read-only table holding Paused and Playing, plus an
 * IntToEnum converter. It also installs the check and push hooks that other bindings use to move
 * PlayState across the Lua stack. Register must run on the LuaState before Lua code reads
 * PlayState.
 */
using System;
using LuaInterface;
using UnityEngine.Playables;

public class UnityEngine_Playables_PlayStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.Playables.PlayState), "PlayState");
		L.RegVar("Paused", new LuaCSFunction(get_Paused), null);
		L.RegVar("Playing", new LuaCSFunction(get_Playing), null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// With these hooks in place, generic marshalling code can check and push PlayState values
		// without referring to this class.
		TypeTraits<UnityEngine.Playables.PlayState>.Check = CheckType;
		StackTraits<UnityEngine.Playables.PlayState>.Push = Push;
	}

	static void Push(IntPtr L, UnityEngine.Playables.PlayState arg)
	{
        ToLua.Push(L, arg);
	}
	
	static bool CheckType(IntPtr L, int pos)
	{		
		return TypeChecker.CheckEnumType(typeof(UnityEngine.Playables.PlayState), L, pos);
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Paused(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Playables.PlayState.Paused);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Playing(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.Playables.PlayState.Playing);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives a double, which this cast truncates, so 1.9 becomes 1. The enum cast
		// does not validate the value, so an integer with no named member passes through
		// unchanged.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.Playables.PlayState o = (UnityEngine.Playables.PlayState)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
