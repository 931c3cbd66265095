/*
 * Registers AudioListener for Lua under AudioBehaviour, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_AudioListenerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AudioListener), typeof(UnityEngine.AudioBehaviour), "AudioListener");
		L.EndClass();
	}
}
