/*
 * Registers MeshCollider with Lua as a class deriving from Collider, with no members of its own.
 */
using System;
using LuaInterface;

public class UnityEngine_MeshColliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.MeshCollider), typeof(UnityEngine.Collider), "MeshCollider");
		L.EndClass();
	}
}
