/*
 * Registers Mesh with Lua as a class deriving from UnityEngine.Object, with no members.
 */
using System;
using LuaInterface;

public class UnityEngine_MeshWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Mesh), typeof(UnityEngine.Object), "Mesh");
		L.EndClass();
	}
}
