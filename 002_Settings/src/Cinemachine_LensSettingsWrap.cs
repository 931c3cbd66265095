/*
 * Registers LensSettings with a null base type and no members.
 */
using System;
using LuaInterface;

public class Cinemachine_LensSettingsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Cinemachine.LensSettings), null, "LensSettings");
		L.EndClass();
	}
}
