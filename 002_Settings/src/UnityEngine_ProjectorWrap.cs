/*
 * Registers Projector with Lua, based on Behaviour, adding no members between begin and end.
 */
using System;
using LuaInterface;

public class UnityEngine_ProjectorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Projector), typeof(UnityEngine.Behaviour), "Projector");
		L.EndClass();
	}
}
