/*
 * Registers CinemachineBlend as a Lua class derived from System.Object, with no members exposed.
 */
using System;
using LuaInterface;

public class Cinemachine_CinemachineBlendWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Cinemachine.CinemachineBlend), typeof(System.Object), "CinemachineBlend");
		L.EndClass();
	}
}
