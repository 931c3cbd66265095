/*
 * Registers DrawingSettings with Lua under that name, with no base type and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_Rendering_DrawingSettingsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rendering.DrawingSettings), null, "DrawingSettings");
		L.EndClass();
	}
}
