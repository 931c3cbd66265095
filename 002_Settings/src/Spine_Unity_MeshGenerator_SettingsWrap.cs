/*
 * Registers MeshGenerator.Settings for Lua under the name Settings, with no base type and no
 * members.
 */
using System;
using LuaInterface;

public class Spine_Unity_MeshGenerator_SettingsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.Unity.MeshGenerator.Settings), null, "Settings");
		L.EndClass();
	}
}
