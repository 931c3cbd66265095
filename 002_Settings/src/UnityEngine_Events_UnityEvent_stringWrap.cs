/*
 * Registers UnityEvent<string> under UnityEventBase with the flat Lua name UnityEvent_string,
 * adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_Events_UnityEvent_stringWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Events.UnityEvent<string>), typeof(UnityEngine.Events.UnityEventBase), "UnityEvent_string");
		L.EndClass();
	}
}
