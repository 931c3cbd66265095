/*
 * Opens and closes a Lua static library named PlayerPrefs with nothing registered between.
 */
using System;
using LuaInterface;

public class UnityEngine_PlayerPrefsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("PlayerPrefs");
		L.EndStaticLibs();
	}
}
