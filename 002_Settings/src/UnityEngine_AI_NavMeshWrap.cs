/*
 * Creates a static Lua table named NavMesh; this wrapper adds no functions.
 */
using System;
using LuaInterface;

public class UnityEngine_AI_NavMeshWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("NavMesh");
		L.EndStaticLibs();
	}
}
