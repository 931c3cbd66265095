/*
 * Registers RenderSettings with Lua, based on UnityEngine.Object, adding no members of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_RenderSettingsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.RenderSettings), typeof(UnityEngine.Object), "RenderSettings");
		L.EndClass();
	}
}
