/*
 * Registers Button with Lua under Selectable as base, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_ButtonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Button), typeof(UnityEngine.UI.Selectable), "Button");
		L.EndClass();
	}
}
