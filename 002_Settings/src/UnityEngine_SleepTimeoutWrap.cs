/*
 * Registers SleepTimeout with Lua as a class deriving from System.Object, without members.
 */
using System;
using LuaInterface;

public class UnityEngine_SleepTimeoutWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.SleepTimeout), typeof(System.Object), "SleepTimeout");
		L.EndClass();
	}
}
