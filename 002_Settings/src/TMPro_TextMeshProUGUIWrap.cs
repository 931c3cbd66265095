/*
 * Registers TextMeshProUGUI with Lua under TMP_Text, adding no members of its own.
 */
using System;
using LuaInterface;

public class TMPro_TextMeshProUGUIWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TMPro.TextMeshProUGUI), typeof(TMPro.TMP_Text), "TextMeshProUGUI");
		L.EndClass();
	}
}
