/*
 * Registers Selectable for Lua, with UIBehaviour as its base, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_SelectableWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Selectable), typeof(UnityEngine.EventSystems.UIBehaviour), "Selectable");
		L.EndClass();
	}
}
