/*
 * Registers NavMeshAgent for Lua under its Behaviour base, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_AI_NavMeshAgentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AI.NavMeshAgent), typeof(UnityEngine.Behaviour), "NavMeshAgent");
		L.EndClass();
	}
}
