/*
 * Registers UnityEvent<float> under UnityEventBase with the flat Lua name UnityEvent_float, adding
 * no members.
 */
using System;
using LuaInterface;

public class UnityEngine_Events_UnityEvent_floatWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Events.UnityEvent<float>), typeof(UnityEngine.Events.UnityEventBase), "UnityEvent_float");
		L.EndClass();
	}
}
