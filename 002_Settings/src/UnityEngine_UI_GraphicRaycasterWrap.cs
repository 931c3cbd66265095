/*
 * Registers GraphicRaycaster with Lua, linked to BaseRaycaster as base, and adds no members.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_GraphicRaycasterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.GraphicRaycaster), typeof(UnityEngine.EventSystems.BaseRaycaster), "GraphicRaycaster");
		L.EndClass();
	}
}
