/*
 * Registers AudioBehaviour under Behaviour; AudioListener and AudioSource below derive from it.
 */
using System;
using LuaInterface;

public class UnityEngine_AudioBehaviourWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AudioBehaviour), typeof(UnityEngine.Behaviour), "AudioBehaviour");
		L.EndClass();
	}
}
