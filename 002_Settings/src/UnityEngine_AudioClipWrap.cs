/*
 * Registers AudioClip for Lua under UnityEngine.Object, with no members.
 */
using System;
using LuaInterface;

public class UnityEngine_AudioClipWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AudioClip), typeof(UnityEngine.Object), "AudioClip");
		L.EndClass();
	}
}
