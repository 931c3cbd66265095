/*
 * Registers Text for Lua, based on MaskableGraphic, with no members added.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_TextWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Text), typeof(UnityEngine.UI.MaskableGraphic), "Text");
		L.EndClass();
	}
}
