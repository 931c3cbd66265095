/*
 * Registers QualitySettings with Lua, based on UnityEngine.Object, adding no members of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_QualitySettingsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.QualitySettings), typeof(UnityEngine.Object), "QualitySettings");
		L.EndClass();
	}
}
