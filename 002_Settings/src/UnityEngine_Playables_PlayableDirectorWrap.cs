/*
 * Registers PlayableDirector with Lua under that name, based on Behaviour, adding no members of
 * its own.
 */
using System;
using LuaInterface;

public class UnityEngine_Playables_PlayableDirectorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Playables.PlayableDirector), typeof(UnityEngine.Behaviour), "PlayableDirector");
		L.EndClass();
	}
}
