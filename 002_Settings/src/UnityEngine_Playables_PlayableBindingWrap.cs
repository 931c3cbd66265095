/*
 * Registers PlayableBinding with Lua under that name, giving no base type and adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_Playables_PlayableBindingWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Playables.PlayableBinding), null, "PlayableBinding");
		L.EndClass();
	}
}
