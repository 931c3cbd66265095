/*
 * Registers AudioSource for Lua under AudioBehaviour, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_AudioSourceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AudioSource), typeof(UnityEngine.AudioBehaviour), "AudioSource");
		L.EndClass();
	}
}
