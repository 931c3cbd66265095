/*
 * Registers InputField with Lua under Selectable as base, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_InputFieldWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.InputField), typeof(UnityEngine.UI.Selectable), "InputField");
		L.EndClass();
	}
}
