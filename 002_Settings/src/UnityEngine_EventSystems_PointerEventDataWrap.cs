/*
 * Registers PointerEventData under BaseEventData, giving the chain PointerEventData,
 * BaseEventData, AbstractEventData.
 */
using System;
using LuaInterface;

public class UnityEngine_EventSystems_PointerEventDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.EventSystems.PointerEventData), typeof(UnityEngine.EventSystems.BaseEventData), "PointerEventData");
		L.EndClass();
	}
}
