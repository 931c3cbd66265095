/*
 * Registers EventSystem for Lua under UIBehaviour, adding no members of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_EventSystems_EventSystemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.EventSystems.EventSystem), typeof(UnityEngine.EventSystems.UIBehaviour), "EventSystem");
		L.EndClass();
	}
}
