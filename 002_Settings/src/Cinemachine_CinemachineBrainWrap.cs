/*
 * Registers CinemachineBrain as a Lua class based on MonoBehaviour, with no members of its own.
 */
using System;
using LuaInterface;

public class Cinemachine_CinemachineBrainWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Cinemachine.CinemachineBrain), typeof(UnityEngine.MonoBehaviour), "CinemachineBrain");
		L.EndClass();
	}
}
