/*
 * Registers UnityEvent for Lua under UnityEventBase, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_Events_UnityEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Events.UnityEvent), typeof(UnityEngine.Events.UnityEventBase), "UnityEvent");
		L.EndClass();
	}
}
