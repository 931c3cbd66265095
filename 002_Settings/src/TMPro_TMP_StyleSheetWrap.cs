/*
 * Registers TMP_StyleSheet with Lua as a ScriptableObject subclass, adding no members.
 */
using System;
using LuaInterface;

public class TMPro_TMP_StyleSheetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TMPro.TMP_StyleSheet), typeof(UnityEngine.ScriptableObject), "TMP_StyleSheet");
		L.EndClass();
	}
}
