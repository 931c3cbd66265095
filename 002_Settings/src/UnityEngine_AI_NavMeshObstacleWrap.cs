/*
 * Registers NavMeshObstacle as a Lua class under its Behaviour base, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_AI_NavMeshObstacleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AI.NavMeshObstacle), typeof(UnityEngine.Behaviour), "NavMeshObstacle");
		L.EndClass();
	}
}
