/*
 * Registers AbstractEventData with System.Object as base; BaseEventData derives from it.
 */
using System;
using LuaInterface;

public class UnityEngine_EventSystems_AbstractEventDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.EventSystems.AbstractEventData), typeof(System.Object), "AbstractEventData");
		L.EndClass();
	}
}
