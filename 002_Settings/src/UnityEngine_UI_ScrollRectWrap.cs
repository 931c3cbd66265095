/*
 * Registers ScrollRect with Lua under UIBehaviour as its base, and adds no members.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_ScrollRectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.ScrollRect), typeof(UnityEngine.EventSystems.UIBehaviour), "ScrollRect");
		L.EndClass();
	}
}
