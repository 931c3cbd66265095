/*
 * Registers CinemachineBlendDefinition as a Lua class with a null base type and no members of its
 * own.
 */
using System;
using LuaInterface;

public class Cinemachine_CinemachineBlendDefinitionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Cinemachine.CinemachineBlendDefinition), null, "CinemachineBlendDefinition");
		L.EndClass();
	}
}
