/*
 * Registers the CinemachineBlenderSettings asset type for Lua, based on ScriptableObject, with no
 * members exposed.
 */
using System;
using LuaInterface;

public class Cinemachine_CinemachineBlenderSettingsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Cinemachine.CinemachineBlenderSettings), typeof(UnityEngine.ScriptableObject), "CinemachineBlenderSettings");
		L.EndClass();
	}
}
