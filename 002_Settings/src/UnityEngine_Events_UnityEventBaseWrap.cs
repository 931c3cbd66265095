/*
 * Registers UnityEventBase with System.Object as base; the UnityEvent wrappers derive from it.
 */
using System;
using LuaInterface;

public class UnityEngine_Events_UnityEventBaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Events.UnityEventBase), typeof(System.Object), "UnityEventBase");
		L.EndClass();
	}
}
