/*
 * Registers BaseEventData under AbstractEventData; PointerEventData below derives from it in turn.
 */
using System;
using LuaInterface;

public class UnityEngine_EventSystems_BaseEventDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.EventSystems.BaseEventData), typeof(UnityEngine.EventSystems.AbstractEventData), "BaseEventData");
		L.EndClass();
	}
}
