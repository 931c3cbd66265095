/*
 * Registers SortingSettings with Lua under that name, with no base type and no members.
 */
using System;
using LuaInterface;

public class UnityEngine_Rendering_SortingSettingsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rendering.SortingSettings), null, "SortingSettings");
		L.EndClass();
	}
}
