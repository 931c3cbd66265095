/*
 * Registers GraphicsSettings with Lua under that name, based on UnityEngine.Object, adding no
 * members of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_Rendering_GraphicsSettingsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rendering.GraphicsSettings), typeof(UnityEngine.Object), "GraphicsSettings");
		L.EndClass();
	}
}
