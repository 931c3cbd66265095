/*
 * Registers TMP_Settings with Lua as a ScriptableObject subclass, adding no members.
 */
using System;
using LuaInterface;

public class TMPro_TMP_SettingsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TMPro.TMP_Settings), typeof(UnityEngine.ScriptableObject), "TMP_Settings");
		L.EndClass();
	}
}
