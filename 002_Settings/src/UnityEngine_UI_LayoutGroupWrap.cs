/*
 * Registers LayoutGroup with Lua under UIBehaviour as its base, and adds no members.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_LayoutGroupWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.LayoutGroup), typeof(UnityEngine.EventSystems.UIBehaviour), "LayoutGroup");
		L.EndClass();
	}
}
