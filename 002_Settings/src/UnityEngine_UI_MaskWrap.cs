/*
 * Registers Mask with Lua under UIBehaviour as base, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_MaskWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Mask), typeof(UnityEngine.EventSystems.UIBehaviour), "Mask");
		L.EndClass();
	}
}
