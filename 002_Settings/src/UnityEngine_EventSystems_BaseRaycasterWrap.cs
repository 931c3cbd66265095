/*
 * Registers BaseRaycaster for Lua under UIBehaviour, adding no members of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_EventSystems_BaseRaycasterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.EventSystems.BaseRaycaster), typeof(UnityEngine.EventSystems.UIBehaviour), "BaseRaycaster");
		L.EndClass();
	}
}
