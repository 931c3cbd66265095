/*
 * Registers SphereCollider with Lua under Collider as base, adding no members.
 */
using System;
using LuaInterface;

public class UnityEngine_SphereColliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.SphereCollider), typeof(UnityEngine.Collider), "SphereCollider");
		L.EndClass();
	}
}
