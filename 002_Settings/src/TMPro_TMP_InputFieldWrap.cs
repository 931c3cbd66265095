/*
 * Registers TMP_InputField with Lua under Selectable, adding no members of its own.
 */
using System;
using LuaInterface;

public class TMPro_TMP_InputFieldWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TMPro.TMP_InputField), typeof(UnityEngine.UI.Selectable), "TMP_InputField");
		L.EndClass();
	}
}
