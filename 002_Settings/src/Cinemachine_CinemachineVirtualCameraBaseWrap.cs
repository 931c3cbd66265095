/*
 * Registers CinemachineVirtualCameraBase for Lua as a MonoBehaviour subclass with no members; the
 * virtual camera binding names it as its base.
 */
using System;
using LuaInterface;

public class Cinemachine_CinemachineVirtualCameraBaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Cinemachine.CinemachineVirtualCameraBase), typeof(UnityEngine.MonoBehaviour), "CinemachineVirtualCameraBase");
		L.EndClass();
	}
}
