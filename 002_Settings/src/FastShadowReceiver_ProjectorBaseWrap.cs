/*
 * Registers ProjectorBase with Lua as a MonoBehaviour subclass and adds no members of its own.
 */
using System;
using LuaInterface;

public class FastShadowReceiver_ProjectorBaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FastShadowReceiver.ProjectorBase), typeof(UnityEngine.MonoBehaviour), "ProjectorBase");
		L.EndClass();
	}
}
