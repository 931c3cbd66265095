/*
 * Registers Graphic with Lua under UIBehaviour as base, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_GraphicWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Graphic), typeof(UnityEngine.EventSystems.UIBehaviour), "Graphic");
		L.EndClass();
	}
}
