/*
 * Registers CinemachineVirtualCamera for Lua with CinemachineVirtualCameraBase as its base type
 * and no members of its own.
 */
using System;
using LuaInterface;

public class Cinemachine_CinemachineVirtualCameraWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Cinemachine.CinemachineVirtualCamera), typeof(Cinemachine.CinemachineVirtualCameraBase), "CinemachineVirtualCamera");
		L.EndClass();
	}
}
