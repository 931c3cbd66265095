/*
 * Registers TMP_Text with Lua under MaskableGraphic, adding no members of its own.
 */
using System;
using LuaInterface;

public class TMPro_TMP_TextWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TMPro.TMP_Text), typeof(UnityEngine.UI.MaskableGraphic), "TMP_Text");
		L.EndClass();
	}
}
